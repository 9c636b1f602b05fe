<%@ WebService Language="C#" Class="hubbancariows.IntegradorHubBancario" %>

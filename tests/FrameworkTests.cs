/*
 * Tests the attribute-driven engines on small records without any bank plugin. PropertyData gives
 * a 1-based start column, a width, a padding kind and an optional value type; Map names a dotted
 * path on the title, with an optional Specified flag and a count of decimal places.
 * TransferMapValue fills a record from a send title, and GeneratesArchiveString writes the record
 * as one line. ParseArchiveString cuts a line back into a record, and TransferMapHub copies it
 * onto an answer title, creating the objects the path needs.
 */
using hubbancarioframework;
using hubbancariotipos;
using Xunit;

namespace hubbancario.Tests
{
    /// <summary>
    /// The engines as the builders call them: a title mapped into a record, the record written as
    /// a fixed-width line, the line read back and mapped onto an answer title.
    /// </summary>
    public class FrameworkTests
    {
        public class Registro
        {
            /// <summary>
            /// A getter-only constant with no Map: it is written at columns 1-3 as it stands.
            /// </summary>
            [PropertyData(1, 3)]
            public string Banco { get { return "246"; } }

            [PropertyData(4, 10, ComplementEnum.Brancos)]
            [Map("Sacado.Nome")]
            public string Nome { get; set; }

            /// <summary>
            /// With "Double" and 2 places, 1234.567 becomes 123456 and is zero-padded to 0000123456
            /// at columns 14-23.
            /// </summary>
            [PropertyData(14, 10, ComplementEnum.Zeros, "Double")]
            [Map("ValorDocumento", "ValorDocumentoSpecified", 2)]
            public string Valor { get; set; }

            /// <summary>
            /// The path goes through an array and takes its first element: 10.5 becomes 00001050.
            /// </summary>
            [PropertyData(24, 8, ComplementEnum.Zeros, "Double")]
            [Map("Descontos.ValorDesconto", "Descontos.ValorDescontoSpecified", 2)]
            public string Desconto { get; set; }

            [PropertyData(32, 6, ComplementEnum.Zeros, "Double")]
            [Map("ValorAbatimento")]
            public string Abatimento { get; set; }

            [PropertyData(40, 2, ComplementEnum.Nenhum)]
            [Map("Sacado.Endereco.Estado")]
            public string Estado { get; set; }

            /// <summary>
            /// Has no PropertyData of its own; the nested record assigned here is written into the
            /// same line at its own columns, so Texto fills 45-48.
            /// </summary>
            public object Impressao { get; set; }
        }

        public class Impressao
        {
            [PropertyData(45, 4, ComplementEnum.Brancos)]
            public string Texto { get; set; }
        }

        public class Retorno
        {
            /// <summary>
            /// Reads the same columns 4-13 that Registro writes the name into.
            /// </summary>
            [PropertyData(4, 10, ComplementEnum.Brancos)]
            [Map("Sacado.Endereco.Cidade")]
            public string Cidade { get; set; }

            /// <summary>
            /// Even without the "Double" type, the 2 places turn 0000015000 into 150.00 on the
            /// title.
            /// </summary>
            [PropertyData(14, 10, ComplementEnum.Zeros)]
            [Map("ValorPago", "ValorPagoSpecified", 2)]
            public string ValorPago { get; set; }

            [PropertyData(24, 8, ComplementEnum.Zeros)]
            [Map("Descontos.ValorDesconto", "Descontos.ValorDescontoSpecified", 2)]
            public string Desconto { get; set; }

            /// <summary>
            /// Column 60 lies past the 31-character test line, and the path names no member of the
            /// answer title; the test asserts that neither case throws.
            /// </summary>
            [PropertyData(60, 5, ComplementEnum.Brancos)]
            [Map("Inexistente.Campo")]
            public string Fora { get; set; }
        }

        private static BeltaroEnviarRecebimentosEnvioTitulo Titulo()
        {
            // Two discounts are given, but only the first reaches the record.
            return new BeltaroEnviarRecebimentosEnvioTitulo
            {
                Sacado = new BeltaroEnviarRecebimentosEnvioTituloSacado { Nome = "JOSE" },
                ValorDocumento = 1234.567m,
                ValorDocumentoSpecified = true,
                ValorAbatimento = 9m,
                Descontos = new[]
                {
                    new BeltaroEnviarRecebimentosEnvioTituloDesconto { ValorDesconto = 10.5m, ValorDescontoSpecified = true },
                    new BeltaroEnviarRecebimentosEnvioTituloDesconto { ValorDesconto = 99m, ValorDescontoSpecified = true },
                },
            };
        }

        [Fact]
        public void TituloViraLinhaComZerosBrancosDecimaisERegistroAninhado()
        {
            Registro r = (Registro)TransferMapValue.TransferValueObject<Registro>(Titulo(), typeof(Registro));
            r.Impressao = new Impressao { Texto = "AB" };

            string linha = GeneratesArchiveString.GenerateString(r).ToString();

            // Amount with 2 implied places cut (not rounded); the first discount of the array;
            // ValorAbatimento without its Specified flag counts as absent and is zero-filled; the
            // unresolved Endereco path leaves "" and so zeros; columns 38-39 and 42-44 are gaps.
            Assert.Equal("246JOSE      000012345600001050000000  00   AB  ", linha);
        }

        [Fact]
        public void LinhaLidaDeVoltaCriaOsObjetosDoTitulo()
        {
            Retorno registro = new Retorno();
            // Fills the passed instance in place rather than returning a new one.
            ParseArchiveString.ParseArchiveTransfObjetos<Retorno>("246CAMPINAS  000001500000000250", registro);
            // Creates Sacado, Endereco and a one-element Descontos array on the answer title as
            // the Map paths need them.
            var titulo = TransferMapHub.TransferValueObject(new BeltaroConsultarRecebimentosRespostaTitulo(), registro);

            Assert.Equal("CAMPINAS", registro.Cidade);
            Assert.Equal("", registro.Fora);
            Assert.Equal("CAMPINAS", titulo.Sacado.Endereco.Cidade);
            Assert.Equal(150.00m, titulo.ValorPago);
            Assert.True(titulo.ValorPagoSpecified);
            Assert.Single(titulo.Descontos);
            Assert.Equal(2.50m, titulo.Descontos[0].ValorDesconto);
            Assert.True(titulo.Descontos[0].ValorDescontoSpecified);
            // A null target title yields null instead of a new object.
            Assert.Null(TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosRespostaTitulo>(null, registro));
        }
    }
}

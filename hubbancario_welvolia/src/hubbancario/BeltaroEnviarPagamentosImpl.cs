using System;
using System.IO;
using System.Linq;
using System.Text;
using hubbancariotipos;
using hubbancariocomum;


namespace hubbancario
{
    public class BeltaroEnviarPagamentosImpl
    {
        #region Atributos RetornoPersonalizado
        //Atributos Retorno .NET
        StringBuilder arq = null;

        string registro;
        string auxNum = "0";
        string auxAlfa = " ";

        //Atributos Empresa
        string Empresa_InscricaoEmpresa_Tipo = "0";
        string Empresa_InscricaoEmpresa_Numero = "0";
        string Empresa_CodigoConvenio = "";
        string Empresa_CodigoAgencia = "0";
        string Empresa_CodigoAgenciaDV = " ";
        string Empresa_NumeroConta = "0";
        string Empresa_NumeroContaDV = " ";
        string Empresa_AgenciaContaDV = " ";
        string Empresa_NomeEmpresa = " ";
        string NomeBanco = " ";

        string Arquivo_ArquivoCodigo = "0";
        string Arquivo_ArquivoDataGeracao = "0";
        string Arquivo_ArquivoHoraGeracao = "0";
        string Arquivo_ArquivoSequencia = "0";
        string Arquivo_ArquivoDensidade = "01600";

        string EmpresaReservado = " ";

        string Servicos_TipoServico = "0";
        string Servicos_FormaLancamento = "0";
        string Informacao = " ";

        string EnderecoEmpresa_Logradouro = " ";
        string EnderecoEmpresa_Numero = "0";
        string EnderecoEmpresa_Complemento = " ";
        string EnderecoEmpresa_Cidade = " ";
        string EnderecoEmpresa_Cep = "0";
        string EnderecoEmpresa_ComplementoCep = "";
        string EnderecoEmpresa_Estado = " ";

        string CodOcorrencias = " ";

        string NroAviso = "0";

        string IndFormaPag = "01";

        const string COD_BANCO = "237"; 
        #endregion

        #region Atributos Banco do Brasil

        filial paramFilial = null;

        bool bPag;
        bool bCob;
        bool bTri;

        int qtdLotes;
        int qtdRegistroLote;
        int qtdRegistrosArquivo;
        int qtdTotalRegistrosLote;
        int qtdContasConcil;

        decimal somaValores;
        decimal somaQtdMoeda;
        #endregion

	#region Monta Segmentos CBR643


        //Segmento A
        void montaSegmentoA(string p_codigoBanco, BeltaroEnviarPagamentosEnvioTitulo segA, string p_textoMensagem)
        {

            string registro = "";
            string auxNum = "0";
            string auxAlfa = " ";

            try
            {
                string TipoMovimento = "0";
                string CodigoInstrucaoMovimento = auxNum.PadLeft(2, '0');
                string Camara = auxNum.PadLeft(3, '0');
                string BancoFavorecido_NumeroBanco = auxNum.PadLeft(3, '0');
                string BancoFavorecido_Agencia = auxNum.PadLeft(5, '0');
                string BancoFavorecido_DigitoAgencia = auxAlfa.PadLeft(1, ' ');
                string BancoFavorecido_NumeroConta = auxNum.PadLeft(12, '0');
                string BancoFavorecido_DigitoConta = auxAlfa.PadRight(1, ' ');
                string BancoFavorecido_AgenciaContaDV = auxAlfa.PadRight(1, ' ');
                string NomeFavorecido = auxAlfa.PadRight(30, ' ');
                string TituloNaEmpresa = auxAlfa.PadRight(20, ' ');
                string DataPrevistaPagto = auxNum.PadLeft(8, '0');
                string TipoMoeda = auxAlfa.PadRight(3, ' ');
                string QuantidadeMoeda = auxNum.PadLeft(15, '0');
                string ValorPagamento = auxNum.PadLeft(15, '0');
                string TituloNoBanco = auxAlfa.PadRight(20, ' ');
                string DataReal = auxNum.PadLeft(8, '0');
                string ValorReal = auxNum.PadLeft(15, '0');
                string textoMensagem = auxAlfa.PadRight(40, ' ');
                string ComplementoTipoServico = auxAlfa.PadRight(2, ' ');
                string CodigoFinalidadeTED = auxAlfa.PadRight(5, ' ');
                string CodigoFinalidadeComplementar = auxAlfa.PadRight(2, ' ');
                string AvisoFavorecido = "0";
                string Ocorrencia = auxAlfa.PadRight(10, ' '); ;

                if (segA.TipoMovimento != null && !segA.TipoMovimento.Trim().Equals(""))
                {
                    TipoMovimento = segA.TipoMovimento.PadLeft(1, ' ').Substring(0, 1);
                }
                if (segA.CodigoInstrucaoMovimento != null)
                    CodigoInstrucaoMovimento = segA.CodigoInstrucaoMovimento.PadLeft(2, '0').Substring(0, 2);
                if (segA.Camara != null)
                    Camara = segA.Camara.PadLeft(3, '0').Substring(0, 3);
                if (segA.BancoFavorecido != null)
                {
                    if (segA.BancoFavorecido.NumeroBanco != null)
                        BancoFavorecido_NumeroBanco = segA.BancoFavorecido.NumeroBanco.PadLeft(3, '0').Substring(0, 3);
                    if (segA.BancoFavorecido.Agencia != null)
                        BancoFavorecido_Agencia = segA.BancoFavorecido.Agencia.PadLeft(5, '0').Substring(0, 5);
                    if (segA.BancoFavorecido.DigitoAgencia != null)
                        BancoFavorecido_DigitoAgencia = segA.BancoFavorecido.DigitoAgencia.PadLeft(1, ' ').Substring(0, 1);
                    if (segA.BancoFavorecido.NumeroConta != null)
                        BancoFavorecido_NumeroConta = segA.BancoFavorecido.NumeroConta.PadLeft(12, '0').Substring(0, 12);
                    if (segA.BancoFavorecido.DigitoConta != null)
                        BancoFavorecido_DigitoConta = segA.BancoFavorecido.DigitoConta.PadRight(1, ' ').Substring(0, 1);
                    if (segA.BancoFavorecido.DigitoAgenciaConta != null)
                        BancoFavorecido_AgenciaContaDV = segA.BancoFavorecido.DigitoAgenciaConta.PadRight(1, ' ').Substring(0, 1);
                    if (segA.NomeFavorecido != null)
                        NomeFavorecido = segA.NomeFavorecido.PadRight(30, ' ').Substring(0, 30);
                }
                if (segA.TituloNaEmpresa != null)
                    TituloNaEmpresa = segA.TituloNaEmpresa.PadRight(20, ' ').Substring(0, 20);
                if (segA.DataPrevistaPagto != null)
                    DataPrevistaPagto = segA.DataPrevistaPagto.PadLeft(8, '0').Substring(0, 8);
                if (segA.TipoMoeda != null)
                    TipoMoeda = segA.TipoMoeda.PadRight(3, ' ').Substring(0, 3);
                if (segA.QuantidadeMoeda != 0)
                {
                    QuantidadeMoeda = Rotinas.TrataCasasDecimais(segA.QuantidadeMoeda, 5, 15);
                }
                if (segA.ValorPagamento != 0)
                {
                    ValorPagamento = Rotinas.TrataCasasDecimais(segA.ValorPagamento, 2, 15);
                }
                if (segA.TituloNoBanco != null)
                    TituloNoBanco = segA.TituloNoBanco.PadRight(20, ' ').Substring(0, 20);
                if (segA.DataReal != null)
                    DataReal = segA.DataReal.PadLeft(8, '0').Substring(0, 8);
                if (segA.ValorReal != 0)
                    ValorReal = Rotinas.TrataCasasDecimais(segA.ValorReal, 2, 15);
                if (p_textoMensagem != null)
                    textoMensagem = p_textoMensagem.PadRight(40, ' ').Substring(0, 40);
                if (segA.ComplementoTipoServico != null)
                    ComplementoTipoServico = segA.ComplementoTipoServico.PadRight(2, ' ').Substring(0, 2);
                if (Camara.Equals("700") && ((string.IsNullOrEmpty(ComplementoTipoServico))
                                            || (string.IsNullOrWhiteSpace(ComplementoTipoServico))))
                {
                    ComplementoTipoServico = "03";
                }

                if (segA.CodigoFinalidadeTED != null)
                    CodigoFinalidadeTED = segA.CodigoFinalidadeTED.PadRight(5, ' ').Substring(0, 5);
                if (segA.CodigoFinalidadeComplementar != null)
                    CodigoFinalidadeComplementar = segA.CodigoFinalidadeComplementar.PadRight(2, ' ').Substring(0, 2);
                if (segA.AvisoFavorecido != null)
                    AvisoFavorecido = segA.AvisoFavorecido.PadLeft(1, ' ').Substring(0, 1);
                if (segA.Ocorrencia != null)
                    Ocorrencia = segA.Ocorrencia.PadRight(10, ' ').Substring(0, 10);

                string v_BancoFavorecido_NumeroBanco = BancoFavorecido_NumeroBanco;
                if (Camara.Equals("700") && Servicos_FormaLancamento.Equals("03"))
                {
                    v_BancoFavorecido_NumeroBanco = "001";
                }

                registro = p_codigoBanco +
                qtdLotes.ToString().PadLeft(4, '0').Substring(0, 4) +
                "3" +
                qtdRegistroLote.ToString().PadLeft(5, '0').Substring(0, 5) +
                "A" +
                TipoMovimento +
                CodigoInstrucaoMovimento +
                Camara +
                v_BancoFavorecido_NumeroBanco +
                BancoFavorecido_Agencia +
                BancoFavorecido_DigitoAgencia +
                BancoFavorecido_NumeroConta +
                BancoFavorecido_DigitoConta +
                BancoFavorecido_AgenciaContaDV +
                NomeFavorecido +
                TituloNaEmpresa +
                DataPrevistaPagto +
                TipoMoeda +
                QuantidadeMoeda +
                ValorPagamento +
                TituloNoBanco +
                DataReal +
                ValorReal +
                textoMensagem +
                ComplementoTipoServico +
                CodigoFinalidadeTED +
                CodigoFinalidadeComplementar +
                Rotinas.RepeteCaractereString(' ', 3) +
                AvisoFavorecido +
                Ocorrencia;

                arq.AppendLine(registro);

                Log.WriteLine("Gravando Tipos Pagamentos - SegmentoB..." + registro.Substring(0, 15));
                montaSegmentoB(p_codigoBanco, segA);

                Log.WriteLine("Gravando Tipos Pagamentos - SegmentoC..." + registro.Substring(0, 15));
                montaSegmentoC(p_codigoBanco, segA);
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex.Message);
                throw;
            }
        }

        void montaSegmentoB(string p_codigoBanco, BeltaroEnviarPagamentosEnvioTitulo segB)
        {
            string registro = "";
            string auxNum = "0";
            string auxAlfa = " ";

            try
            {
                string TipoInscricaoFavorecido = "0";
                string NumInscricaoFavorecido = auxNum.PadLeft(14, '0');
                string EnderecoFavorecido_Logradouro = auxAlfa.PadRight(30, ' ');
                string EnderecoFavorecido_NumeroLocal = auxNum.PadLeft(5, '0');
                string EnderecoFavorecido_Complemento = auxAlfa.PadRight(15, ' ');
                string EnderecoFavorecido_Bairro = auxAlfa.PadRight(15, ' ');
                string EnderecoFavorecido_Cidade = auxAlfa.PadRight(20, ' ');
                string EnderecoFavorecido_CEP = auxNum.PadLeft(8, '0');
                string EnderecoFavorecido_ComplementoCep = "";
                string EnderecoFavorecido_Estado = auxAlfa.PadRight(2, ' ');
                string DataVencimento = auxNum.PadLeft(8, '0');
                string ValorTitulo = auxNum.PadLeft(15, '0');
                string ValorDesconto = auxNum.PadLeft(15, '0');
                string ValorAbatimento = auxNum.PadLeft(15, '0');
                string ValorMora = auxNum.PadLeft(15, '0');
                string ValorMulta = auxNum.PadLeft(15, '0');
                string TituloNoBanco = auxAlfa.PadRight(15, ' ');
                string AvisoFavorecido = auxNum.PadLeft(1, '0');
                string CodISPB = auxNum.PadLeft(8, '0');

                if (segB.Favorecido != null)
                {
                    if (segB.Favorecido.TipoInscricao != null)
                        TipoInscricaoFavorecido = segB.Favorecido.TipoInscricao.PadLeft(1, ' ').Substring(0, 1);
                    if (segB.Favorecido.Inscricao != null)
                        NumInscricaoFavorecido = segB.Favorecido.Inscricao.PadLeft(14, '0').Substring(0, 14);
                    if (segB.Favorecido.Endereco != null)
                    {
                        if (segB.Favorecido.Endereco.Rua != null)
                            EnderecoFavorecido_Logradouro = segB.Favorecido.Endereco.Rua.PadRight(30, ' ').Substring(0, 30);
                        if (segB.Favorecido.Endereco.Numero != null)
                            EnderecoFavorecido_NumeroLocal = segB.Favorecido.Endereco.Numero.PadLeft(5, '0').Substring(0, 5);
                        if (segB.Favorecido.Endereco.Complemento != null)
                            EnderecoFavorecido_Complemento = segB.Favorecido.Endereco.Complemento.PadRight(15, ' ').Substring(0, 15);
                        if (segB.Favorecido.Endereco.Bairro != null)
                            EnderecoFavorecido_Bairro = segB.Favorecido.Endereco.Bairro.PadRight(15, ' ').Substring(0, 15);
                        if (segB.Favorecido.Endereco.Cidade != null)
                            EnderecoFavorecido_Cidade = segB.Favorecido.Endereco.Cidade.PadRight(20, ' ').Substring(0, 20);
                        if (segB.Favorecido.Endereco.CEP != null)
                            EnderecoFavorecido_CEP = segB.Favorecido.Endereco.CEP.PadLeft(8, '0').Substring(0, 8);
                        EnderecoFavorecido_ComplementoCep = "";
                        if (segB.Favorecido.Endereco.Estado != null)
                            EnderecoFavorecido_Estado = segB.Favorecido.Endereco.Estado.PadRight(2, ' ').Substring(0, 2);
                    }
                }
                if (segB.DataVencimento != null)
                    DataVencimento = segB.DataVencimento.PadLeft(8, '0').Substring(0, 8);
                if (segB.ValorTitulo != 0)
                    ValorTitulo = Rotinas.TrataCasasDecimais(segB.ValorTitulo, 2, 15);
                if (segB.ValorAbatimento != 0)
                    ValorAbatimento = Rotinas.TrataCasasDecimais(segB.ValorAbatimento, 2, 15);
                if (segB.ValorDesconto != 0)
                    ValorDesconto = Rotinas.TrataCasasDecimais(segB.ValorDesconto, 2, 15);
                if (segB.ValorMora != 0)
                    ValorMora = Rotinas.TrataCasasDecimais(segB.ValorMora, 2, 15);
                if (segB.ValorMulta != 0)
                    ValorMulta = Rotinas.TrataCasasDecimais(segB.ValorMulta, 2, 15);
                if (segB.TituloNoBanco != null)
                    TituloNoBanco = segB.TituloNoBanco.PadRight(15, ' ').Substring(0, 15);
                if (segB.AvisoFavorecido != null)
                    AvisoFavorecido = segB.AvisoFavorecido.PadLeft(1, ' ').Substring(0, 1);
                if (segB.CodigoISPB != null)
                    CodISPB = segB.CodigoISPB.PadRight(8, '0').Substring(0, 8);

                qtdRegistroLote += 1;
                qtdTotalRegistrosLote += 1;
                qtdRegistrosArquivo += 1;

                registro = p_codigoBanco +
                    qtdLotes.ToString().PadLeft(4, '0') +
                    "3" +
                    qtdRegistroLote.ToString().PadLeft(5, '0') +
                    "B" +
                    Rotinas.RepeteCaractereString(' ', 3) +
                    TipoInscricaoFavorecido +
                    NumInscricaoFavorecido +
                    EnderecoFavorecido_Logradouro +
                    EnderecoFavorecido_NumeroLocal +
                    EnderecoFavorecido_Complemento +
                    EnderecoFavorecido_Bairro +
                    EnderecoFavorecido_Cidade +
                    EnderecoFavorecido_CEP +
                    EnderecoFavorecido_ComplementoCep +
                    EnderecoFavorecido_Estado +
                    DataVencimento +
                    ValorTitulo +
                    ValorAbatimento +
                    ValorDesconto +
                    ValorMora +
                    ValorMulta +
                    TituloNoBanco +
                    AvisoFavorecido +
                    Rotinas.RepeteCaractereString('0', 6) +
                    CodISPB;

                arq.AppendLine(registro);
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex.Message);
                throw;
            }
        }

        void montaSegmentoC(string p_codigoBanco, BeltaroEnviarPagamentosEnvioTitulo segC)
        {

            string registro = "";
            string auxNum = "0";
            string auxAlfa = " ";

            try
            {
                string ValorIR = auxNum.PadLeft(15, '0');
                string ValorISS = auxNum.PadLeft(15, '0');
                string ValorIOF = auxNum.PadLeft(15, '0');
                string ValorOutrasDeducoesHonorarios = auxNum.PadLeft(15, '0');
                string ValorOutrosAcrescimos = auxNum.PadLeft(15, '0');
                string Substituta_Agencia = auxNum.PadLeft(5, '0');
                string Substituta_DigitoAgencia = auxAlfa.PadRight(1, ' ');
                string Substituta_NumeroConta = auxNum.PadLeft(12, '0');
                string Substituta_DigitoConta = auxAlfa.PadRight(1, ' ');
                string Substituta_DigitoAgenciaConta = auxAlfa.PadRight(1, ' ');
                string ValorInss = auxNum.PadLeft(15, '0');

                if (segC.ValorIR != 0)
                    ValorIR = Rotinas.TrataCasasDecimais(segC.ValorIR, 2, 15);
                if (segC.ValorISS != 0)
                    ValorISS = Rotinas.TrataCasasDecimais(segC.ValorISS, 2, 15);
                if (segC.ValorIOF != 0)
                    ValorIOF = Rotinas.TrataCasasDecimais(segC.ValorIOF, 2, 15);
                if (segC.ValorOutrasDeducoesHonorarios != 0)
                    ValorOutrasDeducoesHonorarios = Rotinas.TrataCasasDecimais(segC.ValorOutrasDeducoesHonorarios, 2, 15);
                if (segC.ValorOutrosAcrescimos != 0)
                    ValorOutrosAcrescimos = Rotinas.TrataCasasDecimais(segC.ValorOutrosAcrescimos, 2, 15);
                if (segC.Substituta != null)
                {
                    if (segC.Substituta.Agencia != null)
                        Substituta_Agencia = segC.Substituta.Agencia.PadLeft(5, '0').Substring(0, 5);
                    if (segC.Substituta.DigitoAgencia != null)
                        Substituta_DigitoAgencia = segC.Substituta.DigitoAgencia.PadRight(1, ' ').Substring(0, 1);
                    if (segC.Substituta.NumeroConta != null)
                        Substituta_NumeroConta = segC.Substituta.NumeroConta.PadLeft(12, '0').Substring(0, 12);
                    if (segC.Substituta.DigitoConta != null)
                        Substituta_DigitoConta = segC.Substituta.DigitoConta.PadRight(1, ' ').Substring(0, 1);
                    if (segC.Substituta.DigitoAgenciaConta != null)
                        Substituta_DigitoAgenciaConta = segC.Substituta.DigitoAgenciaConta.PadRight(1, ' ').Substring(0, 1);
                }
                if (segC.ValorInss != 0)
                    ValorInss = Rotinas.TrataCasasDecimais(segC.ValorInss, 2, 15);

                qtdRegistroLote += 1;
                qtdTotalRegistrosLote += 1;
                qtdRegistrosArquivo += 1;

                registro = p_codigoBanco +
                    qtdLotes.ToString().PadLeft(4, '0') +
                    "3" +
                    qtdRegistroLote.ToString().PadLeft(5, '0') +
                    "C" +
                    Rotinas.RepeteCaractereString(' ', 3) +
                    ValorIR +
                    ValorISS +
                    ValorIOF +
                    ValorOutrasDeducoesHonorarios +
                    ValorOutrosAcrescimos +
                    Substituta_Agencia +
                    Substituta_DigitoAgencia +
                    Substituta_NumeroConta +
                    Substituta_DigitoConta +
                    Substituta_DigitoAgenciaConta +
                    ValorInss +
                    Rotinas.RepeteCaractereString(' ', 113);

                arq.AppendLine(registro);
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex.Message);
                throw;
            }
        }

        //Segmento J - 237 Bradesco
        void montaSegmentoJ(string p_codigoBanco, BeltaroEnviarPagamentosEnvioTitulo segJ, string p_TipoInscricaoSacado, string p_InscricaoSacado, string p_NomeSacado)
        {

            string registro = "";
            string auxNum = "0";
            string auxAlfa = " ";

            try
            {
                string TipoOperacao = auxNum.PadLeft(1, '0');
                string TipoServico = auxNum.PadLeft(2, '0');
                string CodBarras = auxNum.PadLeft(44, '0');
                string NomeFavorecido = auxAlfa.PadRight(30, ' ');
                string DataVenc = auxNum.PadLeft(8, '0');
                string ValorTit = auxNum.PadLeft(15, '0');
                string ValorDesc = auxNum.PadLeft(15, '0');
                string ValorMoraMulta = auxNum.PadLeft(15, '0');
                string DataPagto = auxNum.PadLeft(8, '0');
                string ValorPagto = auxNum.PadLeft(15, '0');
                string QtdeMoeda = auxNum.PadLeft(15, '0');
                string CtaCorrenteZona = auxAlfa.PadRight(20, ' ');
                string NossoNro = auxAlfa.PadRight(20, ' ');
                string CodMoeda = auxNum.PadLeft(2, '0');
                string CodOcorrencia = auxAlfa.PadRight(10, ' ');

                if (segJ.TipoMovimento != null && !segJ.TipoMovimento.Trim().Equals(""))
                    TipoOperacao = segJ.TipoMovimento.PadLeft(1, ' ').Substring(0, 1);
                if (segJ.CodigoInstrucaoMovimento != null)
                    TipoServico = segJ.CodigoInstrucaoMovimento.PadLeft(2, '0').Substring(0, 2);
                if (segJ.CodigoBarras != null)
                    CodBarras = segJ.CodigoBarras.PadLeft(44, '0').Substring(0, 44);
                if (segJ.NomeFavorecido != null)
                    NomeFavorecido = segJ.NomeFavorecido.PadRight(30, ' ').Substring(0, 30);
                if (segJ.DataVencimento != null)
                    DataVenc = segJ.DataVencimento.PadLeft(8, '0').Substring(0, 8);
                if (segJ.ValorTitulo != 0)
                {
                    ValorTit = Rotinas.TrataCasasDecimais(segJ.ValorTitulo, 2, 15);
                }
                if (segJ.ValorDesconto != 0)
                    ValorDesc = Rotinas.TrataCasasDecimais(segJ.ValorDesconto, 2, 15);
                decimal dValorMoraMulta = 0M;
                if (segJ.ValorMora != 0) dValorMoraMulta = segJ.ValorMora;
                if (segJ.ValorMulta != 0) dValorMoraMulta += segJ.ValorMulta;
                ValorMoraMulta = Rotinas.TrataCasasDecimais(dValorMoraMulta, 2, 15);
                if (segJ.DataPrevistaPagto != null)
                    DataPagto = segJ.DataPrevistaPagto.PadLeft(8, '0').Substring(0, 8);
                if (segJ.ValorPagamento != 0)
                    ValorPagto = Rotinas.TrataCasasDecimais(segJ.ValorPagamento, 2, 15);
                if (segJ.QuantidadeMoeda != 0)
                {
                    QtdeMoeda = Rotinas.TrataCasasDecimais(segJ.QuantidadeMoeda, 5, 15);
                }
                if (segJ.TituloNaEmpresa != null)
                    CtaCorrenteZona = segJ.TituloNaEmpresa.PadRight(20, ' ').Substring(0, 20);
                if (segJ.TituloNoBanco != null)
                    NossoNro = segJ.TituloNoBanco.PadRight(20, ' ').Substring(0, 20);
                if (segJ.CodigoMoeda != null)
                    CodMoeda = segJ.CodigoMoeda.PadLeft(2, '0').Substring(0, 2);
                if (segJ.Ocorrencia != null)
                    CodOcorrencia = segJ.Ocorrencia.PadRight(10, ' ').Substring(0, 10);
                NossoNro = auxAlfa.PadRight(20, ' ');

                registro = p_codigoBanco +
                    qtdLotes.ToString().PadLeft(4, '0') +
                    "3" +
                    qtdRegistroLote.ToString().PadLeft(5, '0') +
                    "J" +
                    TipoOperacao +
                    TipoServico +
                    CodBarras +
                    NomeFavorecido +
                    DataVenc +
                    ValorTit +
                    ValorDesc +
                    ValorMoraMulta +
                    DataPagto +
                    ValorPagto +
                    QtdeMoeda +
                    CtaCorrenteZona +
                    NossoNro +
                    CodMoeda +
                    Rotinas.RepeteCaractereString(' ', 6) +
                    CodOcorrencia;

                arq.AppendLine(registro);

                if (segJ.TipoInscricaoSacador != null && segJ.InscricaoSacador != null && segJ.NomeSacador != null)
                {
                    Log.WriteLine("Gravando Pagamento de Titulos de Cobranca - SegmentoJ52...");
                    montaSegmentoJ52(p_codigoBanco, segJ, p_TipoInscricaoSacado, p_InscricaoSacado, p_NomeSacado);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex.Message);
                throw;
            }
        }

        //Segmento J-52 - 237 Bradesco
        void montaSegmentoJ52(string p_codigoBanco, BeltaroEnviarPagamentosEnvioTitulo segJ52, string p_TipoInscricaoSacado, string p_InscricaoSacado, string p_NomeSacado)
        {

            string registro = "";
            string auxNum = "0";
            string auxAlfa = " ";

            try
            {
                string CodigoMovimentoRemessa = auxNum.PadLeft(2, '0');
                string TipoInscricaoSacadoTitulo = auxNum.PadLeft(1, '0');
                string InscricaoSacadoTitulo = auxNum.PadLeft(15, '0');
                string NomeSacadoTitulo = auxAlfa.PadRight(40, ' ');
                string TipoInscricaoFavorecido = auxNum.PadLeft(1, '0');
                string InscricaoFavorecido = auxNum.PadLeft(15, '0');

                string NomeFavorecido = auxAlfa.PadRight(40, ' ');

                string TipoInscricaoSacadoAvalista = auxNum.PadLeft(1, '0');
                string InscricaoSacadoAvalista = auxNum.PadLeft(15, '0');
                string NomeSacadoAvalista = auxAlfa.PadRight(40, ' ');

                if (segJ52.CodigoMovimentoRemessa != null)
                    CodigoMovimentoRemessa = segJ52.CodigoMovimentoRemessa.PadLeft(2, '0').Substring(0, 2);
                if (p_TipoInscricaoSacado != null)
                    TipoInscricaoSacadoTitulo = p_TipoInscricaoSacado.PadLeft(1, '0').Substring(0, 1);
                if (p_InscricaoSacado != null)
                    InscricaoSacadoTitulo = p_InscricaoSacado.PadLeft(15, '0').Substring(0, 15);
                if (p_NomeSacado != null)
                    NomeSacadoTitulo = p_NomeSacado.PadRight(40, ' ').Substring(0, 40);
                if (segJ52.Favorecido != null)
                {
                    if (segJ52.Favorecido.TipoInscricao != null)
                        TipoInscricaoFavorecido = segJ52.Favorecido.TipoInscricao.PadLeft(1, '0').Substring(0, 1);
                    if (segJ52.Favorecido.Inscricao != null)
                        InscricaoFavorecido = segJ52.Favorecido.Inscricao.PadLeft(15, '0').Substring(0, 15);
                    if (segJ52.NomeFavorecido != null)
                        NomeFavorecido = segJ52.NomeFavorecido.PadRight(40, ' ').Substring(0, 40);
                }
                if (segJ52.TipoInscricaoSacador != null)
                    TipoInscricaoSacadoAvalista = segJ52.TipoInscricaoSacador.PadLeft(1, '0').Substring(0, 1);
                if (segJ52.InscricaoSacador != null)
                    InscricaoSacadoAvalista = segJ52.InscricaoSacador.PadLeft(15, '0').Substring(0, 15);
                if (segJ52.NomeSacador != null)
                    NomeSacadoAvalista = segJ52.NomeSacador.PadRight(40, ' ').Substring(0, 40);

                qtdRegistroLote += 1;
                qtdTotalRegistrosLote += 1;
                qtdRegistrosArquivo += 1;

                registro = p_codigoBanco +
                    qtdLotes.ToString().PadLeft(4, '0') +
                    "3" +
                    qtdRegistroLote.ToString().PadLeft(5, '0') +
                    "J" +
                    Rotinas.RepeteCaractereString(' ', 1) +
                    CodigoMovimentoRemessa +
                    "52" +
                    TipoInscricaoSacadoTitulo +
                    InscricaoSacadoTitulo +
                    NomeSacadoTitulo +
                    TipoInscricaoFavorecido +
                    InscricaoFavorecido +
                    NomeFavorecido +
                    TipoInscricaoSacadoAvalista +
                    InscricaoSacadoAvalista +
                    NomeSacadoAvalista +
                    Rotinas.RepeteCaractereString(' ', 53);

                arq.AppendLine(registro);
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex.Message);
                throw;
            }
        }

        //Segmento O 237 Bradesco
        void montaSegmentoO(string p_codigoBanco, BeltaroEnviarPagamentosEnvioTitulo segO, string p_NomeConcessonaria, string p_Informacao2)
        {

            string registro = "";
            string auxNum = "0";
            string auxAlfa = " ";

            try
            {
                string TipoMovim = auxNum.PadLeft(1, '0');
                string CodigoInstrucaoMovimento = auxNum.PadLeft(2, '0');
                string CodigoBarras = auxAlfa.PadRight(44, ' ');
                string NomeFavorecido = auxAlfa.PadRight(30, ' ');
                string DataVencimento = auxNum.PadLeft(8, '0');
                string DataPrevisaoPagamento = auxNum.PadLeft(8, '0');
                string ValorPagamento = auxNum.PadLeft(15, '0');
                string TituloNaEmpresa = auxAlfa.PadRight(20, ' ');
                string TituloNoBanco = auxAlfa.PadRight(20, ' ');

                p_NomeConcessonaria = p_NomeConcessonaria.PadRight(30, ' ');

                string Ocorrecia = auxAlfa.PadRight(10, ' ');

                if (segO.TipoMovimento != null && !segO.TipoMovimento.Trim().Equals(""))
                    TipoMovim = segO.TipoMovimento.PadLeft(1, ' ').Substring(0, 1);
                if (segO.CodigoInstrucaoMovimento != null)
                    CodigoInstrucaoMovimento = segO.CodigoInstrucaoMovimento.PadLeft(2, '0').Substring(0, 2);
                if (segO.CodigoBarras != null)
                    CodigoBarras = segO.CodigoBarras.PadRight(44, ' ').Substring(0, 44);
                if (p_NomeConcessonaria != null)
                    NomeFavorecido = p_NomeConcessonaria.PadRight(30, ' ').Substring(0, 30);
                if (segO.DataVencimento != null)
                    DataVencimento = segO.DataVencimento.PadLeft(8, '0').Substring(0, 8);
                if (segO.DataPrevistaPagto != null)
                    DataPrevisaoPagamento = segO.DataPrevistaPagto.PadLeft(8, '0').Substring(0, 8);
                if (segO.ValorPagamento != 0)
                {
                    ValorPagamento = Rotinas.TrataCasasDecimais(segO.ValorPagamento, 2, 15);
                }
                if (segO.TituloNaEmpresa != null)
                    TituloNaEmpresa = segO.TituloNaEmpresa.PadRight(20, ' ').Substring(0, 20);
                if (segO.TituloNoBanco != null)
                    TituloNoBanco = segO.TituloNoBanco.PadRight(20, ' ').Substring(0, 20);
                if (segO.Ocorrencia != null)
                    Ocorrecia = segO.Ocorrencia.PadRight(10, ' ').Substring(0, 10);

                registro = p_codigoBanco +
                    qtdLotes.ToString().PadLeft(4, '0') +
                    "3" +
                    qtdRegistroLote.ToString().PadLeft(5, '0') +
                    "O" +
                    TipoMovim +
                    CodigoInstrucaoMovimento +
                    CodigoBarras +
                    NomeFavorecido +
                    DataVencimento +
                    DataPrevisaoPagamento +
                    ValorPagamento +
                    TituloNaEmpresa +
                    TituloNoBanco +
                    Rotinas.RepeteCaractereString(' ', 68) +
                    Ocorrecia;

                arq.AppendLine(registro);

                if (segO.Tributo != null)
                {
                    if (segO.Tributo.Fgts != null)
                    {
                        Log.WriteLine("Gravando Pagamento de Tributos - SegmentoW...");
                        montaSegmentoW(p_codigoBanco, segO, p_Informacao2);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex.Message);
                throw;
            }
        }

        //Segmento N
        String tipoIdentificacaoContribuinte_N003(String empresaInscricaoEmpresaNumero)
        {
            return empresaInscricaoEmpresaNumero.Length > 11 ? "1" : "2";
        }

        void montaSegmentoN(string p_codigoBanco, BeltaroEnviarPagamentosEnvio envio, int idxTitulo)
        {
            string registro = "";
            string auxNum = "0";
            string auxAlfa = " ";
            try
            {
                string TipoMovimento = auxNum.PadLeft(1, '0');
                string CodigoInstrucaoMovimento = auxNum.PadLeft(2, '0');
                string TituloNaEmpresa = auxAlfa.PadRight(20, ' ');
                string TituloNoBanco = auxAlfa.PadRight(20, ' ');
                string NomeEmpresa = auxAlfa.PadRight(30, ' ');
                string DataVencimento = auxNum.PadLeft(8, '0');
                string ValorPagamento = auxNum.PadLeft(15, '0');

                string UsoExclusivoFEBRABAN = auxAlfa.PadRight(120, ' ');

                bool bGPS = false;
                string GPS_CodigoReceitaTributo = auxAlfa.PadRight(6, ' ');
                string GPS_TipoIdentificadorContribuinte = auxNum.PadLeft(2, '0');
                string GPS_NumeroInscricaoContribuinte = auxNum.PadLeft(14, '0');

                string GPS_CodigoOrigemPagamento = auxAlfa.PadRight(2, ' ');
                string GPS_MesAnoCompetencia = auxNum.PadLeft(6, '0');
                string GPS_ValorPrevistoINSS = auxNum.PadLeft(15, '0');
                string GPS_OutrasEntidades = auxNum.PadLeft(15, '0');
                string GPS_AtualizMonetaria = auxNum.PadLeft(15, '0');


                bool bDARF4948 = false;
                string DARF4948_CodigoReceitaTributo = auxAlfa.PadRight(6, ' ');
                string DARF4948_TipoIdentificadorContribuinte = auxNum.PadLeft(2, '0');
                string DARF4948_NumeroInscricaoContribuinte = auxNum.PadLeft(14, '0');

                string DARF4948_CodigoOrigemPagamento = auxAlfa.PadRight(2, ' ');
                string DARF4948_MesAnoCompetencia = auxNum.PadLeft(8, '0');
                string DARF4948_ReferenciaInformada = auxNum.PadLeft(17, '0');
                string DARF4948_ValorPrincipal = auxNum.PadLeft(15, '0');
                string DARF4948_ValorMulta = auxNum.PadLeft(15, '0');
                string DARF4948_ValorEncargos = auxNum.PadLeft(15, '0');
                string DARF4948_DataVencimento = auxNum.PadLeft(8, '0');

                bool bDARF4895 = false;
                string DARF4895_UsoExclusivo = "6106  ";
                string DARF4895_TipoIdentificadorContribuinte = auxNum.PadLeft(2, '0');
                string DARF4895_NumeroInscricaoContribuinte = auxNum.PadLeft(14, '0');

                string DARF4895_CodigoOrigemPagamento = auxAlfa.PadRight(2, ' ');
                string DARF4895_AnoMesApuracaoIncCont = auxNum.PadLeft(8, '0');
                string DARF4895_ValorReceitaBruta = auxNum.PadLeft(15, '0');
                string DARF4895_PercentualReceitaBruta = auxNum.PadLeft(7, '0');
                string DARF4895_ValorPrincipal = auxNum.PadLeft(15, '0');
                string DARF4895_ValorMulta = auxNum.PadLeft(15, '0');
                string DARF4895_ValorJurosEncargo = auxNum.PadLeft(15, '0');
 
                bool bGARE = false;
                string GARE_CodigoReceitaTributo = auxAlfa.PadRight(6, ' ');
                string GARE_TipoIdentificadorContribuinte = auxNum.PadLeft(2, '0');
                string GARE_NumeroInscricaoContribuinte = auxNum.PadLeft(14, '0');

                string GARE_CodigoOrigemPagamento = auxAlfa.PadRight(2, ' ');
                string GARE_VencimentoGare = auxNum.PadLeft(8, '0');
                string GARE_CodigoMunicipio = auxNum.PadLeft(12, '0');
                string GARE_DividaAtiva = auxNum.PadLeft(13, '0');
                string GARE_Referencia = auxNum.PadLeft(6, '0');
                string GARE_NumeroParcelamentoAIIMDI = auxNum.PadLeft(13, '0');
                string GARE_Principal = auxNum.PadLeft(15, '0');
                string GARE_Atualizacao = auxNum.PadLeft(14, '0');
                string GARE_Multa = auxNum.PadLeft(14, '0');

                string CodigoOcorrencia = auxAlfa.PadRight(10, ' ') ;


                if (envio.Titulos[idxTitulo].TipoMovimento != null
                    && !envio.Titulos[idxTitulo].TipoMovimento.Trim().Equals(""))
                    TipoMovimento = envio.Titulos[idxTitulo].TipoMovimento.PadLeft(1, ' ').Substring(0, 1);

                if (envio.Titulos[idxTitulo].CodigoInstrucaoMovimento != null)
                    CodigoInstrucaoMovimento = envio.Titulos[idxTitulo].CodigoInstrucaoMovimento.PadLeft(2, '0').Substring(0, 2);
                if (envio.Titulos[idxTitulo].TituloNaEmpresa != null)
                    TituloNaEmpresa = envio.Titulos[idxTitulo].TituloNaEmpresa.PadRight(20, ' ').Substring(0, 20);
                if (envio.Titulos[idxTitulo].TituloNoBanco != null)
                    TituloNoBanco = envio.Titulos[idxTitulo].TituloNoBanco.PadRight(20, ' ').Substring(0, 20);
                if (envio.Empresa != null)
                {
                    if (envio.Empresa.NomeEmpresa != null)
                    {
                        NomeEmpresa = envio.Empresa.NomeEmpresa.ToUpper().PadRight(30, ' ').Substring(0, 30);
                    }
                }
                if (envio.Titulos[idxTitulo].Empresa != null)
                {
                    if (envio.Titulos[idxTitulo].Empresa.NomeEmpresa != null)
                        NomeEmpresa = envio.Titulos[idxTitulo].Empresa.NomeEmpresa.ToUpper().PadRight(30, ' ').Substring(0, 30);
                }
                if (envio.Titulos[idxTitulo].DataPrevistaPagto != null)
                    DataVencimento = envio.Titulos[idxTitulo].DataPrevistaPagto.PadLeft(8, '0').Substring(0, 8);
                if (envio.Titulos[idxTitulo].ValorPagamento != 0)
                {
                    ValorPagamento = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].ValorPagamento, 2, 15);
                }

                bGPS = false;
                bDARF4948 = false;
                bDARF4895 = false;
                bGARE = false;

                if (envio.Titulos[idxTitulo].Tributo.Gps != null)
                {
                    bGPS = true;
                }
                if (envio.Titulos[idxTitulo].Tributo.Darf != null)
                {
                    bDARF4948 = true;
                }
                if (envio.Titulos[idxTitulo].Tributo.DarfSimples != null)
                {
                    bDARF4895 = true;
                }
                if (envio.Titulos[idxTitulo].Tributo.Gare != null)
                {
                    bGARE = true;
                }

                if (bGPS)
                {
                    if (envio.Titulos[idxTitulo].Tributo.CodigoReceitaTributo != null)
                        GPS_CodigoReceitaTributo = envio.Titulos[idxTitulo].Tributo.CodigoReceitaTributo.PadRight(6, ' ').Substring(0, 6);
                    if (Empresa_InscricaoEmpresa_Tipo != null)
                        GPS_TipoIdentificadorContribuinte = tipoIdentificacaoContribuinte_N003(Empresa_InscricaoEmpresa_Numero).PadLeft(2, '0').Substring(0, 2);
                    if (Empresa_InscricaoEmpresa_Numero != null)
                        GPS_NumeroInscricaoContribuinte = Empresa_InscricaoEmpresa_Numero.PadLeft(14, '0').Substring(0, 14);
                    GPS_CodigoOrigemPagamento = "17";
                    if (envio.Titulos[idxTitulo].Tributo.Gps.MesAnoCompetencia != null)
                        GPS_MesAnoCompetencia = envio.Titulos[idxTitulo].Tributo.Gps.MesAnoCompetencia.PadLeft(6, '0').Substring(0, 6);
                    if (envio.Titulos[idxTitulo].Tributo.Gps.ValPrevistoINSS != 0)
                        GPS_ValorPrevistoINSS = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].Tributo.Gps.ValPrevistoINSS, 2, 15);
                    if (envio.Titulos[idxTitulo].Tributo.Gps.ValOutrasEntidades != 0)
                        GPS_OutrasEntidades = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].Tributo.Gps.ValOutrasEntidades, 2, 15);
                    if (envio.Titulos[idxTitulo].Tributo.Gps.ValAtualizMonetaria != 0)
                        GPS_AtualizMonetaria = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].Tributo.Gps.ValAtualizMonetaria, 2, 15);

                    Log.WriteLine("Segmento N - GPS");

                    UsoExclusivoFEBRABAN =

                        GPS_CodigoReceitaTributo +
                        GPS_TipoIdentificadorContribuinte +
                        GPS_NumeroInscricaoContribuinte +

                        GPS_CodigoOrigemPagamento +
                        GPS_MesAnoCompetencia +
                        GPS_ValorPrevistoINSS +
                        GPS_OutrasEntidades +
                        GPS_AtualizMonetaria +

                        Rotinas.RepeteCaractereString(' ', 45);
                }
                else if (bDARF4948)
                {
                    if (envio.Titulos[idxTitulo].Tributo.CodigoReceitaTributo != null)
                        DARF4948_CodigoReceitaTributo = envio.Titulos[idxTitulo].Tributo.CodigoReceitaTributo.PadRight(6, ' ').Substring(0, 6);
                    if (Empresa_InscricaoEmpresa_Tipo != null)
                        DARF4948_TipoIdentificadorContribuinte = tipoIdentificacaoContribuinte_N003(Empresa_InscricaoEmpresa_Numero).PadLeft(2, '0').Substring(0, 2);
                    if (Empresa_InscricaoEmpresa_Numero != null)
                        DARF4948_NumeroInscricaoContribuinte = Empresa_InscricaoEmpresa_Numero.PadLeft(14, '0').Substring(0, 14);
                    DARF4948_CodigoOrigemPagamento = "16";
                    if (envio.Titulos[idxTitulo].Tributo.Darf.PeriodoApuracao != null)
                        DARF4948_MesAnoCompetencia = envio.Titulos[idxTitulo].Tributo.Darf.PeriodoApuracao.PadLeft(8, '0').Substring(0, 8);
                    if (envio.Titulos[idxTitulo].Tributo.Darf.NumeroReferencia != null)
                        DARF4948_ReferenciaInformada = envio.Titulos[idxTitulo].Tributo.Darf.NumeroReferencia.PadLeft(17, '0').Substring(0, 17);
                    if (envio.Titulos[idxTitulo].ValorTitulo != 0)
                        DARF4948_ValorPrincipal = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].ValorTitulo, 2, 15);
                    if (envio.Titulos[idxTitulo].ValorMulta != 0)
                        DARF4948_ValorMulta = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].ValorMulta, 2, 15);

                    decimal dDARF4948_ValorEncargos = 0M;
                    if (envio.Titulos[idxTitulo].ValorMora != 0) dDARF4948_ValorEncargos = envio.Titulos[idxTitulo].ValorMora;
                    if (envio.Titulos[idxTitulo].ValorEncargos != 0) dDARF4948_ValorEncargos += envio.Titulos[idxTitulo].ValorEncargos;
                    DARF4948_ValorEncargos = Rotinas.TrataCasasDecimais(dDARF4948_ValorEncargos, 2, 15);
                    if (envio.Titulos[idxTitulo].DataVencimento != null)
                        DARF4948_DataVencimento = envio.Titulos[idxTitulo].DataVencimento.PadLeft(8, '0').Substring(0, 8);

                    Log.WriteLine("Segmento N - DARF");
                    UsoExclusivoFEBRABAN =

                        DARF4948_CodigoReceitaTributo +
                        DARF4948_TipoIdentificadorContribuinte +
                        DARF4948_NumeroInscricaoContribuinte +

                        DARF4948_CodigoOrigemPagamento +
                        DARF4948_MesAnoCompetencia +
                        DARF4948_ReferenciaInformada +
                        DARF4948_ValorPrincipal +
                        DARF4948_ValorMulta +
                        DARF4948_ValorEncargos +
                        DARF4948_DataVencimento +

                        Rotinas.RepeteCaractereString(' ', 18);
                }
                else if (bDARF4895)
                {
                    DARF4895_UsoExclusivo = "6106  ";
                    if (Empresa_InscricaoEmpresa_Tipo != null)
                        DARF4895_TipoIdentificadorContribuinte = tipoIdentificacaoContribuinte_N003(Empresa_InscricaoEmpresa_Numero).PadLeft(2, '0').Substring(0, 2);
                    if (Empresa_InscricaoEmpresa_Numero != null)
                        DARF4895_NumeroInscricaoContribuinte = Empresa_InscricaoEmpresa_Numero.PadLeft(14, '0').Substring(0, 14);
                    DARF4895_CodigoOrigemPagamento = "18";
                    if (envio.Titulos[idxTitulo].Tributo.DarfSimples.PeriodoApuracao != null)
                        DARF4895_AnoMesApuracaoIncCont = envio.Titulos[idxTitulo].Tributo.DarfSimples.PeriodoApuracao.PadLeft(8, '0').Substring(0, 8);
                    if (envio.Titulos[idxTitulo].Tributo.DarfSimples.ValReceitaBruta != 0)
                        DARF4895_ValorReceitaBruta = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].Tributo.DarfSimples.ValReceitaBruta, 2, 15);
                    if (envio.Titulos[idxTitulo].Tributo.DarfSimples.PercReceitaBrutaAcum != 0)
                        DARF4895_PercentualReceitaBruta = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].Tributo.DarfSimples.PercReceitaBrutaAcum, 2, 7);
                    if (envio.Titulos[idxTitulo].ValorTitulo != 0)
                        DARF4895_ValorPrincipal = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].ValorTitulo, 2, 15);
                    if (envio.Titulos[idxTitulo].ValorMulta != 0)
                        DARF4895_ValorMulta = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].ValorMulta, 2, 15);

                    decimal dDARF4895_ValorJurosEncargo = 0M;
                    if (envio.Titulos[idxTitulo].ValorMora != 0) dDARF4895_ValorJurosEncargo = envio.Titulos[idxTitulo].ValorMora;
                    if (envio.Titulos[idxTitulo].ValorEncargos != 0) dDARF4895_ValorJurosEncargo += envio.Titulos[idxTitulo].ValorEncargos;
                    DARF4895_ValorJurosEncargo = Rotinas.TrataCasasDecimais(dDARF4895_ValorJurosEncargo, 2, 15);


                    Log.WriteLine("Segmento N - DARF Simples");
                    UsoExclusivoFEBRABAN =

                        DARF4895_UsoExclusivo +
                        DARF4895_TipoIdentificadorContribuinte +
                        DARF4895_NumeroInscricaoContribuinte +

                        DARF4895_CodigoOrigemPagamento +
                        DARF4895_AnoMesApuracaoIncCont +
                        DARF4895_ValorReceitaBruta +
                        DARF4895_PercentualReceitaBruta +
                        DARF4895_ValorPrincipal +
                        DARF4895_ValorMulta +
                        DARF4895_ValorJurosEncargo +

                        Rotinas.RepeteCaractereString(' ', 21);
                }
                else if (bGARE)
                {
                    if (envio.Titulos[idxTitulo].Tributo.CodigoReceitaTributo != null)
                        GARE_CodigoReceitaTributo = envio.Titulos[idxTitulo].Tributo.CodigoReceitaTributo.PadRight(6, ' ').Substring(0, 6);
                    if (Empresa_InscricaoEmpresa_Tipo != null)
                        GARE_TipoIdentificadorContribuinte = tipoIdentificacaoContribuinte_N003(Empresa_InscricaoEmpresa_Numero).PadLeft(2, '0').Substring(0, 2);
                    if (Empresa_InscricaoEmpresa_Numero != null)
                        GARE_NumeroInscricaoContribuinte = Empresa_InscricaoEmpresa_Numero.PadLeft(14, '0').Substring(0, 14);
                    GARE_CodigoOrigemPagamento = "23";
                    if (envio.Titulos[idxTitulo].DataVencimento != null)
                        GARE_VencimentoGare = envio.Titulos[idxTitulo].DataVencimento.PadLeft(8, '0').Substring(0, 8);
                    if (envio.Titulos[idxTitulo].Tributo.Gare.CodigoMunicipio != null)
                        GARE_CodigoMunicipio = envio.Titulos[idxTitulo].Tributo.Gare.CodigoMunicipio.PadLeft(12, '0').Substring(0, 12);
                    if (envio.Titulos[idxTitulo].Tributo.Gare.DividaAtiva != null)
                        GARE_DividaAtiva = envio.Titulos[idxTitulo].Tributo.Gare.DividaAtiva.PadLeft(13, '0').Substring(0, 13);
                    if (envio.Titulos[idxTitulo].Tributo.Gare.Referencia != null)
                        GARE_Referencia = envio.Titulos[idxTitulo].Tributo.Gare.Referencia.PadLeft(6, '0').Substring(0, 6);
                    if (envio.Titulos[idxTitulo].Tributo.Gare.NumeroParcelamentoAIIMDI != null)
                        GARE_NumeroParcelamentoAIIMDI = envio.Titulos[idxTitulo].Tributo.Gare.NumeroParcelamentoAIIMDI.PadLeft(13, '0').Substring(0, 13);
                    if (envio.Titulos[idxTitulo].ValorTitulo != 0)
                        GARE_Principal = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].ValorTitulo, 2, 15);
                    if (envio.Titulos[idxTitulo].ValorMora != 0)
                        GARE_Atualizacao = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].ValorMora, 2, 14);
                    if (envio.Titulos[idxTitulo].Tributo.Gare.ValMulta != 0)
                        GARE_Multa = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].Tributo.Gare.ValMulta, 2, 14);

                    Log.WriteLine("Segmento N - Gare");

                    UsoExclusivoFEBRABAN =

                        GARE_CodigoReceitaTributo +
                        GARE_TipoIdentificadorContribuinte +
                        GARE_NumeroInscricaoContribuinte +
                        GARE_CodigoOrigemPagamento +
                        GARE_VencimentoGare +
                        GARE_CodigoMunicipio +
                        GARE_DividaAtiva +
                        GARE_Referencia +
                        GARE_NumeroParcelamentoAIIMDI +
                        GARE_Principal +
                        GARE_Atualizacao +
                        GARE_Multa +

                        Rotinas.RepeteCaractereString(' ', 1);
                }

                if (envio.Titulos[idxTitulo].Ocorrencia != null)
                    CodigoOcorrencia = envio.Titulos[idxTitulo].Ocorrencia.PadRight(10, ' ').Substring(0, 10);


                registro =
                    p_codigoBanco +
                    qtdLotes.ToString().PadLeft(4, '0') +
                    "3" +
                    qtdRegistroLote.ToString().PadLeft(5, '0') +
                    "N" +
                    TipoMovimento +
                    CodigoInstrucaoMovimento +
                    TituloNaEmpresa +
                    TituloNoBanco +
                    NomeEmpresa +
                    DataVencimento +
                    ValorPagamento +
                    UsoExclusivoFEBRABAN +
                    CodigoOcorrencia;

                arq.AppendLine(registro);
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex.Message);
                throw;
            }
        }

        //Segmento W 001 - BB
        void montaSegmentoW(string p_codigoBanco, BeltaroEnviarPagamentosEnvioTitulo segW, string p_Informacao2)
        {

            string registro = "";
            string auxNum = "0";
            string auxAlfa = " ";

            try
            {

                string IdentificadorReg = auxNum.PadLeft(1, '0');
                string CodigoSegmento = auxAlfa.PadRight(1, '1');
                string MsgAviso = auxAlfa.PadRight(80, ' ');
                string MsgComprovante = auxAlfa.PadRight(80, ' ');
                string CampoEspecial = auxAlfa.PadRight(52, ' ');
                string IdentificacaoAviso = "01";
                string CodigoReceita = auxAlfa.PadRight(6, ' ');
                string TipoIdentContrib = auxAlfa.PadRight(2, ' ');
                string NumInscrContrib = auxAlfa.PadRight(14, ' ');
                string CodigoIdentifFGTS = auxAlfa.PadRight(16, ' ');
                string Lacre = auxAlfa.PadRight(9, ' ');
                string DigitoLacre = auxAlfa.PadRight(2, ' ');

                string Ocorrencia = auxAlfa.PadRight(10, ' ');

                IdentificadorReg = "0";
                CodigoSegmento = "1";

                if (segW.TextoAviso != null)
                    MsgAviso = segW.TextoAviso.PadRight(80, ' ').Substring(0, 80);
                if (p_Informacao2 != null)
                    MsgComprovante = p_Informacao2.PadRight(80, ' ').Substring(0, 80);
                if (segW.Tributo.Fgts.Identificador != null)
                {
                    if (segW.Tributo.CodigoReceitaTributo != null)
                        CodigoReceita = segW.Tributo.CodigoReceitaTributo.PadRight(6, ' ').Substring(0, 6);
                    TipoIdentContrib = auxAlfa.PadRight(2, ' ').Substring(0, 2);
                    NumInscrContrib = Empresa_InscricaoEmpresa_Numero.PadRight(14, ' ').Substring(0, 14);
                    CodigoIdentifFGTS = segW.Tributo.Fgts.Identificador.PadRight(16, ' ').Substring(0, 16);
                    if (segW.Tributo.Fgts.Lacre != null)
                        Lacre = segW.Tributo.Fgts.Lacre.PadRight(9, ' ').Substring(0, 9);
                    if (segW.Tributo.Fgts.DigLacre != null)
                        DigitoLacre = segW.Tributo.Fgts.DigLacre.PadRight(2, ' ').Substring(0, 2);

                    CampoEspecial = IdentificacaoAviso +
                        CodigoReceita +
                        TipoIdentContrib +
                        NumInscrContrib +
                        CodigoIdentifFGTS +
                        Lacre +
                        DigitoLacre +
                        Rotinas.RepeteCaractereString(' ', 1);

                }
                if (segW.Ocorrencia != null)
                    Ocorrencia = segW.Ocorrencia.PadRight(10, ' ').Substring(0, 10);

                qtdRegistroLote += 1;
                qtdTotalRegistrosLote += 1;
                qtdRegistrosArquivo += 1;

                registro = p_codigoBanco +
                qtdLotes.ToString().PadLeft(4, '0') +
                "3" +
                qtdRegistroLote.ToString().PadLeft(5, '0') +
                "W" +
                IdentificadorReg +
                CodigoSegmento +
                MsgAviso +
                MsgComprovante +
                CampoEspecial +
                Rotinas.RepeteCaractereString(' ', 2) +
                Ocorrencia;


                arq.AppendLine(registro);
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex.Message);
                throw;
            }
        }

        #endregion Termino Monta Segmentos CBR643 Banco do Brasil

        #region Atualiza Empresa e Titulo

        public void atualizaEmpresaGeral(BeltaroEnviarPagamentosEnvioEmpresa Empresa)
        {
            Empresa_InscricaoEmpresa_Tipo = "0";
            Empresa_InscricaoEmpresa_Numero = auxNum.PadLeft(14, '0');
            Empresa_CodigoConvenio = auxAlfa.PadRight(20, ' ');
            Empresa_CodigoAgencia = auxNum.PadLeft(5, '0');
            Empresa_CodigoAgenciaDV = " ";
            Empresa_NumeroConta = auxNum.PadLeft(12, '0');
            Empresa_NumeroContaDV = " ";
            Empresa_AgenciaContaDV = " ";
            Empresa_NomeEmpresa = auxAlfa.PadRight(30, ' ');
            EnderecoEmpresa_Logradouro = auxAlfa.PadRight(30, ' ');
            EnderecoEmpresa_Numero = auxNum.PadLeft(5, '0');
            EnderecoEmpresa_Complemento = auxAlfa.PadRight(15, ' ');
            EnderecoEmpresa_Cidade = auxAlfa.PadRight(20, ' ');
            EnderecoEmpresa_Cep = auxNum.PadLeft(8, '0');
            EnderecoEmpresa_ComplementoCep = "";
            EnderecoEmpresa_Estado = auxAlfa.PadRight(2, ' ');
            EmpresaReservado = auxAlfa.PadRight(20, ' ');

            if (Empresa.TipoInscricao != null)
                Empresa_InscricaoEmpresa_Tipo = Empresa.TipoInscricao.PadLeft(1, ' ').Substring(0, 1);
            if (Empresa.Inscricao != null)
                Empresa_InscricaoEmpresa_Numero = Empresa.Inscricao.PadLeft(14, '0').Substring(0, 14);
            if (Empresa.CodigoConvenio != null)
                Empresa_CodigoConvenio = Empresa.CodigoConvenio.PadRight(20, ' ').Substring(0, 20);
            if (Empresa.Convenio != null)
            {
                if (Empresa.Convenio.Agencia != null)
                    Empresa_CodigoAgencia = Empresa.Convenio.Agencia.PadLeft(5, '0').Substring(0, 5);
                if (Empresa.Convenio.DigitoAgencia != null)
                    Empresa_CodigoAgenciaDV = Empresa.Convenio.DigitoAgencia.PadLeft(1, ' ').Substring(0, 1);
                if (Empresa.Convenio.NumeroConta != null)
                    Empresa_NumeroConta = Empresa.Convenio.NumeroConta.PadLeft(12, '0').Substring(0, 12);
                if (Empresa.Convenio.DigitoConta != null)
                    Empresa_NumeroContaDV = Empresa.Convenio.DigitoConta.PadLeft(1, ' ').Substring(0, 1);
                if (Empresa.Convenio.DigitoAgenciaConta != null)
                    Empresa_AgenciaContaDV = Empresa.Convenio.DigitoAgenciaConta.PadLeft(1, ' ').Substring(0, 1);
            }
            if (Empresa.NomeEmpresa != null)
                Empresa_NomeEmpresa = Empresa.NomeEmpresa.ToUpper().PadRight(30, ' ').Substring(0, 30);

            if (Empresa.Endereco != null)
            {
                if (Empresa.Endereco.Rua != null)
                    EnderecoEmpresa_Logradouro = Empresa.Endereco.Rua.PadRight(30, ' ').Substring(0, 30);
                if (Empresa.Endereco.Numero != null)
                    EnderecoEmpresa_Numero = Empresa.Endereco.Numero.PadLeft(5, '0').Substring(0, 5);
                if (Empresa.Endereco.Complemento != null)
                    EnderecoEmpresa_Complemento = Empresa.Endereco.Complemento.PadRight(15, ' ').Substring(0, 15);
                if (Empresa.Endereco.Cidade != null)
                    EnderecoEmpresa_Cidade = Empresa.Endereco.Cidade.PadRight(20, ' ').Substring(0, 20);
                if (Empresa.Endereco.CEP != null)
                    EnderecoEmpresa_Cep = Empresa.Endereco.CEP.PadLeft(8, '0').Substring(0, 8);
                EnderecoEmpresa_ComplementoCep = "";
                if (Empresa.Endereco.Estado != null)
                    EnderecoEmpresa_Estado = Empresa.Endereco.Estado.PadRight(2, ' ').Substring(0, 2);
            }
            if (Empresa.Convenio != null)
            {
                if (Empresa.Convenio.NumeroBanco != null)
                {
                    if (Empresa.Convenio.NumeroBanco == COD_BANCO)
                    {
                        NomeBanco = "BANCO BRADESCO S.A.           ";
                        Empresa_AgenciaContaDV = " ";
                    }
                }
            }
        }

        public void atualizaEmpresaTitulo(BeltaroEnviarPagamentosEnvioTituloEmpresa Empresa)
        {
            if (Empresa.TipoInscricao == null && Empresa.Inscricao == null &&
                Empresa.CodigoConvenio == null && (Empresa.Convenio == null || (Empresa.Convenio.NumeroBanco == null && Empresa.Convenio.Agencia == null && Empresa.Convenio.NumeroConta == null)) &&
                Empresa.NomeEmpresa == null && Empresa.Endereco == null)
            {
                return;
            }
            Empresa_InscricaoEmpresa_Tipo = "0";
            Empresa_InscricaoEmpresa_Numero = auxNum.PadLeft(14, '0');
            Empresa_CodigoConvenio = auxAlfa.PadRight(20, ' ');
            Empresa_CodigoAgencia = auxNum.PadLeft(5, '0');
            Empresa_CodigoAgenciaDV = " ";
            Empresa_NumeroConta = auxNum.PadLeft(12, '0');
            Empresa_NumeroContaDV = " ";
            Empresa_AgenciaContaDV = " ";
            Empresa_NomeEmpresa = auxAlfa.PadRight(30, ' ');
            EnderecoEmpresa_Logradouro = auxAlfa.PadRight(30, ' ');
            EnderecoEmpresa_Numero = auxNum.PadLeft(5, '0');
            EnderecoEmpresa_Complemento = auxAlfa.PadRight(15, ' ');
            EnderecoEmpresa_Cidade = auxAlfa.PadRight(20, ' ');
            EnderecoEmpresa_Cep = auxNum.PadLeft(8, '0');
            EnderecoEmpresa_ComplementoCep = "";
            EnderecoEmpresa_Estado = auxAlfa.PadRight(2, ' ');
            EmpresaReservado = auxAlfa.PadRight(20, ' ');

            if (Empresa.TipoInscricao != null)
                Empresa_InscricaoEmpresa_Tipo = Empresa.TipoInscricao.PadLeft(1, ' ').Substring(0, 1);
            if (Empresa.Inscricao != null)
                Empresa_InscricaoEmpresa_Numero = Empresa.Inscricao.PadLeft(14, '0').Substring(0, 14);
            if (Empresa.CodigoConvenio != null)
                Empresa_CodigoConvenio = Empresa.CodigoConvenio.PadRight(20, ' ').Substring(0, 20);
            if (Empresa.Convenio != null)
            {
                if (Empresa.Convenio.Agencia != null)
                    Empresa_CodigoAgencia = Empresa.Convenio.Agencia.PadLeft(5, '0').Substring(0, 5);
                if (Empresa.Convenio.DigitoAgencia != null)
                    Empresa_CodigoAgenciaDV = Empresa.Convenio.DigitoAgencia.PadLeft(1, ' ').Substring(0, 1);
                if (Empresa.Convenio.NumeroConta != null)
                    Empresa_NumeroConta = Empresa.Convenio.NumeroConta.PadLeft(12, '0').Substring(0, 12);
                if (Empresa.Convenio.DigitoConta != null)
                    Empresa_NumeroContaDV = Empresa.Convenio.DigitoConta.PadLeft(1, ' ').Substring(0, 1);
                if (Empresa.Convenio.DigitoAgenciaConta != null)
                    Empresa_AgenciaContaDV = Empresa.Convenio.DigitoAgenciaConta.PadLeft(1, ' ').Substring(0, 1);
            }
            if (Empresa.NomeEmpresa != null)
                Empresa_NomeEmpresa = Empresa.NomeEmpresa.ToUpper().PadRight(30, ' ').Substring(0, 30);

            if (Empresa.Endereco != null)
            {
                if (Empresa.Endereco.Rua != null)
                    EnderecoEmpresa_Logradouro = Empresa.Endereco.Rua.PadRight(30, ' ').Substring(0, 30);
                if (Empresa.Endereco.Numero != null)
                    EnderecoEmpresa_Numero = Empresa.Endereco.Numero.PadLeft(5, '0').Substring(0, 5);
                if (Empresa.Endereco.Complemento != null)
                    EnderecoEmpresa_Complemento = Empresa.Endereco.Complemento.PadRight(15, ' ').Substring(0, 15);
                if (Empresa.Endereco.Cidade != null)
                    EnderecoEmpresa_Cidade = Empresa.Endereco.Cidade.PadRight(20, ' ').Substring(0, 20);
                if (Empresa.Endereco.CEP != null)
                    EnderecoEmpresa_Cep = Empresa.Endereco.CEP.PadLeft(8, '0').Substring(0, 8);
                EnderecoEmpresa_ComplementoCep = "";
                if (Empresa.Endereco.Estado != null)
                    EnderecoEmpresa_Estado = Empresa.Endereco.Estado.PadRight(2, ' ').Substring(0, 2);
            }
            if (Empresa.Convenio != null)
            {
                if (Empresa.Convenio.NumeroBanco != null)
                {
                    if (Empresa.Convenio.NumeroBanco == COD_BANCO)
                    {
                        NomeBanco = "BANCO BRADESCO S.A.           ";
                        Empresa_AgenciaContaDV = " ";
                    }
                }
            }
        }

        #endregion Atualiza Empresa e Titulo

	#region Monta Header - Titulo - Trailler Padrao BB

        public void imprimirHeader(BeltaroEnviarPagamentosEnvio envio, int i)
        {
            if (bPag)
            {
                if (envio.Titulos[i].TipoServico != null)
                    Servicos_TipoServico = envio.Titulos[i].TipoServico.PadLeft(2, '0').Substring(0, 2);
                if (envio.Titulos[i].FormaLancamento != null)
                    Servicos_FormaLancamento = envio.Titulos[i].FormaLancamento.PadLeft(2, '0').Substring(0, 2);
                if (envio.TextoMensagem != null)
                    Informacao = envio.TextoMensagem.PadRight(40, ' ').Substring(0, 40);
                if (envio.Empresa != null)
                {
                    atualizaEmpresaGeral(envio.Empresa);
                }
                if (envio.Titulos[i].Empresa != null)
                {
                    atualizaEmpresaTitulo(envio.Titulos[i].Empresa);
                }
                if (envio.Titulos[i].Ocorrencia != null)
                    CodOcorrencias = envio.Titulos[i].Ocorrencia.PadRight(10, ' ').Substring(0, 10);

                registro = envio.Empresa.Convenio.NumeroBanco +
                    qtdLotes.ToString().PadLeft(4, '0') +          //Numero Lote
                    "1C" +                                      //Tipo Registro
                    Servicos_TipoServico +                      //Tipo Servico
                    Servicos_FormaLancamento +                  //Forma Lancamento
                    "045" +                                     //Versao Layout
                    Rotinas.RepeteCaractereString(' ', 1) +
                    Empresa_InscricaoEmpresa_Tipo +
                    Empresa_InscricaoEmpresa_Numero +
                    Empresa_CodigoConvenio +
                    Empresa_CodigoAgencia +
                    Empresa_CodigoAgenciaDV +
                    Empresa_NumeroConta +
                    Empresa_NumeroContaDV +
                    Empresa_AgenciaContaDV +
                    Empresa_NomeEmpresa.ToUpper() +
                    Informacao +
                    EnderecoEmpresa_Logradouro +
                    EnderecoEmpresa_Numero +
                    EnderecoEmpresa_Complemento +
                    EnderecoEmpresa_Cidade +
                    EnderecoEmpresa_Cep +
                    EnderecoEmpresa_ComplementoCep +
                    EnderecoEmpresa_Estado +
                    "01" +
                    Rotinas.RepeteCaractereString(' ', 6) +
                    CodOcorrencias;
                if (!string.IsNullOrEmpty(registro))
                    arq.AppendLine(registro);
            }
            else if (bCob)
            {
                if (envio.Titulos[i].TipoServico != null)
                    Servicos_TipoServico = envio.Titulos[i].TipoServico.PadLeft(2, '0').Substring(0, 2);
                if (envio.Titulos[i].FormaLancamento != null)
                    Servicos_FormaLancamento = envio.Titulos[i].FormaLancamento.PadLeft(2, '0').Substring(0, 2);
                if (envio.TextoMensagem != null)
                    Informacao = envio.TextoMensagem.PadRight(40, ' ').Substring(0, 40);
                if (envio.Empresa != null)
                {
                    atualizaEmpresaGeral(envio.Empresa);
                }
                if (envio.Titulos[i].Empresa != null)
                {
                    atualizaEmpresaTitulo(envio.Titulos[i].Empresa);
                }

                if (envio.Titulos[i].Ocorrencia != null)
                    CodOcorrencias = envio.Titulos[i].Ocorrencia.PadRight(10, ' ').Substring(0, 10);

                registro = envio.Empresa.Convenio.NumeroBanco +
                    qtdLotes.ToString().PadLeft(4, '0') +          //Numero Lote
                    "1C" +                                      //Tipo Registro
                    Servicos_TipoServico +                      //Tipo Servico
                    Servicos_FormaLancamento +                  //Forma Lancamento
                    "040" +                                     //Versao Layout
                    Rotinas.RepeteCaractereString(' ', 1) +
                    Empresa_InscricaoEmpresa_Tipo +
                    Empresa_InscricaoEmpresa_Numero +
                    Empresa_CodigoConvenio +
                    Empresa_CodigoAgencia +
                    Empresa_CodigoAgenciaDV +
                    Empresa_NumeroConta +
                    Empresa_NumeroContaDV +
                    Empresa_AgenciaContaDV +
                    Empresa_NomeEmpresa.ToUpper() +
                    Informacao +
                    EnderecoEmpresa_Logradouro +
                    EnderecoEmpresa_Numero +
                    EnderecoEmpresa_Complemento +
                    EnderecoEmpresa_Cidade +
                    EnderecoEmpresa_Cep +
                    EnderecoEmpresa_ComplementoCep +
                    EnderecoEmpresa_Estado +
                    Rotinas.RepeteCaractereString(' ', 8) +
                    CodOcorrencias;
                if (!string.IsNullOrEmpty(registro))
                    arq.AppendLine(registro);
            }
            else if (bTri)
            {
                if (envio.Titulos[i].TipoServico != null)
                    Servicos_TipoServico = envio.Titulos[i].TipoServico.PadLeft(2, '0').Substring(0, 2);
                if (envio.Titulos[i].FormaLancamento != null)
                    Servicos_FormaLancamento = envio.Titulos[i].FormaLancamento.PadLeft(2, '0').Substring(0, 2);
                if (envio.TextoMensagem != null)
                    Informacao = envio.TextoMensagem.PadRight(40, ' ').Substring(0, 40);
                if (envio.Empresa != null)
                {
                    atualizaEmpresaGeral(envio.Empresa);
                }
                if (envio.Titulos[i].Empresa != null)
                {
                    atualizaEmpresaTitulo(envio.Titulos[i].Empresa);
                }
                if (envio.Titulos[i].Ocorrencia != null)
                    CodOcorrencias = envio.Titulos[i].Ocorrencia.PadRight(10, ' ').Substring(0, 10);

                registro = envio.Empresa.Convenio.NumeroBanco +
                    qtdLotes.ToString().PadLeft(4, '0') +          //Numero Lote
                    "1C" +                                      //Tipo Registro
                    Servicos_TipoServico +                      //Tipo Servico
                    Servicos_FormaLancamento +                  //Forma Lancamento
                    "012" +                                     //Versao Layout
                    Rotinas.RepeteCaractereString(' ', 1) +
                    Empresa_InscricaoEmpresa_Tipo +
                    Empresa_InscricaoEmpresa_Numero +
                    Empresa_CodigoConvenio +
                    Empresa_CodigoAgencia +
                    Empresa_CodigoAgenciaDV +
                    Empresa_NumeroConta +
                    Empresa_NumeroContaDV +
                    Empresa_AgenciaContaDV +
                    Empresa_NomeEmpresa.ToUpper() +
                    Informacao +
                    EnderecoEmpresa_Logradouro +
                    EnderecoEmpresa_Numero +
                    EnderecoEmpresa_Complemento +
                    EnderecoEmpresa_Cidade +
                    EnderecoEmpresa_Cep +
                    EnderecoEmpresa_ComplementoCep +
                    EnderecoEmpresa_Estado +
                    IndFormaPag +
                    Rotinas.RepeteCaractereString(' ', 6) +
                    CodOcorrencias;
                if(!string.IsNullOrEmpty(registro))
                    arq.AppendLine(registro);
            }
        }

        public void imprimirTitulo(BeltaroEnviarPagamentosEnvio envio, int i)
        {
            if (bPag)
            {
                Log.WriteLine("Gravando Pagamentos - SegmentoA...seq " + i);
                montaSegmentoA(envio.Empresa.Convenio.NumeroBanco,
                               envio.Titulos[i],
                               Informacao);
            }
            else if (bCob)
            {
                Log.WriteLine("Gravando Pagamento de Titulos de Cobranca - SegmentoJ...");
                montaSegmentoJ(envio.Empresa.Convenio.NumeroBanco,
                               envio.Titulos[i],
                               envio.Empresa.TipoInscricao,
                               envio.Empresa.Inscricao,
                               envio.Empresa.NomeEmpresa.ToUpper());
            }
            else if (bTri)
            {
                string sSegO = "";
                if (envio.Titulos[i].CodigoBarras != null) {
                    if (envio.Titulos[i].CodigoBarras != "") sSegO = "O";
                    else sSegO = "N";
                }
                else sSegO = "N";

                if (sSegO== "O")
                {
                    Log.WriteLine("Gravando Pagamento de Tributos - SegmentoO...");
                    string inf = "";
                    if (envio.TextoMensagem != null)
                        inf = envio.TextoMensagem;
                    montaSegmentoO(envio.Empresa.Convenio.NumeroBanco,
                               envio.Titulos[i],
                               envio.Empresa.NomeEmpresa.ToUpper(),
                               inf);
                }
                else
                {
                    Log.WriteLine("Gravando Pagamento de Tributos - SegmentoN...");
                    montaSegmentoN(envio.Empresa.Convenio.NumeroBanco, envio, i);
                }
            }
        }

        public void imprimirTrailer(BeltaroEnviarPagamentosEnvio envio)
        {
            if (bPag)
            {
                Log.WriteLine("Gravando Pagamentos - Trailer de Lote...");
                NroAviso = auxNum.PadLeft(6, '0');
                CodOcorrencias = auxAlfa.PadRight(10, ' ');

                if (envio.Ocorrencia != null)
                    CodOcorrencias = envio.Ocorrencia.PadRight(10, ' ').Substring(0, 10);
                if (envio.TextoMensagem != null)
                    NroAviso = envio.TextoMensagem.PadLeft(6, '0').Substring(0, 6);

                registro =
                    envio.Empresa.Convenio.NumeroBanco +
                    qtdLotes.ToString().PadLeft(4, '0') +
                    "5" +
                    Rotinas.RepeteCaractereString(' ', 9) +
                    qtdTotalRegistrosLote.ToString().PadLeft(6, '0') +
                    Rotinas.TrataCasasDecimais(somaValores, 2, 18) +
                    Rotinas.TrataCasasDecimais(somaQtdMoeda, 5, 18) +
                    NroAviso +
                    Rotinas.RepeteCaractereString(' ', 165) +
                    CodOcorrencias;

                arq.AppendLine(registro);
            }
            else if (bCob)
            {
                Log.WriteLine("Gravando Título de Cobrança - Trailer de Lote...");
                CodOcorrencias = auxAlfa.PadRight(10, ' ');
                NroAviso = auxNum.PadLeft(6, '0');

                if (envio.Ocorrencia != null)
                    CodOcorrencias = envio.Ocorrencia.PadRight(10, ' ').Substring(0, 10);
                if (envio.TextoMensagem != null)
                    NroAviso = envio.TextoMensagem.PadLeft(6, '0').Substring(0, 6);

                registro =
                    envio.Empresa.Convenio.NumeroBanco +
                    qtdLotes.ToString().PadLeft(4, '0') +
                    "5" +
                    Rotinas.RepeteCaractereString(' ', 9) +
                    qtdTotalRegistrosLote.ToString().PadLeft(6, '0') +
                    Rotinas.TrataCasasDecimais(somaValores, 2, 18) +
                    Rotinas.TrataCasasDecimais(somaQtdMoeda, 5, 18) +
                    NroAviso +
                    Rotinas.RepeteCaractereString(' ', 165) +
                    CodOcorrencias;

                arq.AppendLine(registro);
            }
            else if (bTri)
            {
                Log.WriteLine("Gravando Pagamento de Tributos - Trailer de Lote...");
                NroAviso = auxNum.PadLeft(6, '0');
                CodOcorrencias = auxAlfa.PadLeft(10, ' ');

                if (envio.Ocorrencia != null)
                    CodOcorrencias = envio.Ocorrencia.PadRight(10, ' ').Substring(0, 10);
                if (envio.TextoMensagem != null)
                    NroAviso = envio.TextoMensagem.PadLeft(6, '0').Substring(0, 6);

                registro =
                    envio.Empresa.Convenio.NumeroBanco +
                    qtdLotes.ToString().PadLeft(4, '0') +
                    "5" +
                    Rotinas.RepeteCaractereString(' ', 9) +
                    qtdTotalRegistrosLote.ToString().PadLeft(6, '0') +
                    Rotinas.TrataCasasDecimais(somaValores, 2, 18) +
                    Rotinas.TrataCasasDecimais(somaQtdMoeda, 5, 18) +
                    NroAviso +
                    Rotinas.RepeteCaractereString(' ', 165) +
                    CodOcorrencias;

                arq.AppendLine(registro);
            }
        }

	#endregion Termino Monta Header - Titulo - Trailler Padrao BB

        public void BeltaroEnviarPagamentos(BeltaroEnviarPagamentosEnvio envio, ref string resposta)
        {
            Log.WriteLine("Inicio Processando... BeltaroEnviarPagamentos");
            BeltaroEnviarPagamentosResposta retorno = new BeltaroEnviarPagamentosResposta();
            System.Collections.Generic.List<Rotinas.listaRetorno> msgRetorno = new System.Collections.Generic.List<Rotinas.listaRetorno>();
            Rotinas.listaRetorno itemResp = new Rotinas.listaRetorno();

            for (int i = 0; i < envio.Titulos.Length; i++)
            {
                if (envio.Titulos[i].Empresa == null)
                {
                    BeltaroEnviarPagamentosEnvioTituloEmpresa empresa = new BeltaroEnviarPagamentosEnvioTituloEmpresa();
                    BeltaroEnviarPagamentosEnvioTituloEmpresaConvenio convenio = new BeltaroEnviarPagamentosEnvioTituloEmpresaConvenio();
                    empresa.Convenio = convenio;
                    envio.Titulos[i].Empresa = empresa;
                }

            }

            var ordenacao = envio.Titulos.OrderBy(p => p.FormaLancamento)
                                         .ThenBy(p => p.Empresa.CodigoConvenio)
                                         .ThenBy(p => p.Empresa.TipoInscricao)
                                         .ThenBy(p => p.Empresa.Inscricao)
                                         .ThenBy(p => p.Empresa.NomeEmpresa?.ToUpper())
                                         .ThenBy(p => p.Empresa.Convenio.Agencia)
                                         .ThenBy(p => p.Empresa.Convenio.DigitoAgencia)
                                         .ThenBy(p => p.Empresa.Convenio.NumeroConta)
                                         .ThenBy(p => p.Empresa.Convenio.DigitoConta)
                                         .ThenBy(p => p.Empresa.Convenio.DigitoAgenciaConta)
                                         .ThenBy(p => p.Empresa.Convenio.NumeroBanco);

            envio.Titulos = ordenacao.ToArray();

            string ant_FLancto = null;

            NomeBanco = auxAlfa.PadRight(30, ' ');
            Arquivo_ArquivoCodigo = "0";
            Arquivo_ArquivoDataGeracao = auxNum.PadLeft(8, '0');
            Arquivo_ArquivoHoraGeracao = auxNum.PadLeft(6, '0');
            Arquivo_ArquivoSequencia = auxNum.PadLeft(6, '0');
            Arquivo_ArquivoDensidade = "01600";

            Servicos_TipoServico = auxNum.PadLeft(2, '0');
            Servicos_FormaLancamento = auxNum.PadLeft(2, '0');
            Informacao = auxAlfa.PadRight(40, ' ');

            CodOcorrencias = auxAlfa.PadRight(10, ' ');
            NroAviso = auxNum.PadLeft(6, '0');

            qtdLotes = 1;
            qtdContasConcil = 0;
            qtdRegistroLote = 0;
            somaValores = 0;
            somaQtdMoeda = 0;

            try
            {
                Log.WriteLine("Processando... HeaderArquivo");
                arq = new StringBuilder();

                if (envio.Empresa != null)
                {
                    atualizaEmpresaGeral(envio.Empresa);
                }
                else
                {
                    itemResp.mensagem = "TAG Empresa nível geral não preenchida";
                    msgRetorno.Add(itemResp);
                }
                Arquivo_ArquivoCodigo = "1";
                if (envio.DataMovimento != null)
                    Arquivo_ArquivoDataGeracao = envio.DataMovimento.PadLeft(8, '0').Substring(0, 8);
                if (envio.HoraGeracao != null)
                    Arquivo_ArquivoHoraGeracao = envio.HoraGeracao.PadLeft(6, '0').Substring(0, 6);
                if (envio.NumeroArquivo != null)
                    Arquivo_ArquivoSequencia = envio.NumeroArquivo.PadLeft(6, '0').Substring(0, 6);

                registro =
                    envio.Empresa.Convenio.NumeroBanco +
                    ('0').ToString().PadLeft(4,'0') +
                    "0" +
                    Rotinas.RepeteCaractereString(' ', 9) +
                    Empresa_InscricaoEmpresa_Tipo.PadLeft(1, '0') +
                    Empresa_InscricaoEmpresa_Numero.PadLeft(14, '0') +
                    Empresa_CodigoConvenio.PadRight(20, ' ') +
                    Empresa_CodigoAgencia.PadLeft(5, '0') +
                    Empresa_CodigoAgenciaDV +
                    Empresa_NumeroConta.PadLeft(12, '0') +
                    Empresa_NumeroContaDV +
                    Empresa_AgenciaContaDV +
                    Empresa_NomeEmpresa.ToUpper() +
                    NomeBanco.PadRight(30, ' ') +
                    Rotinas.RepeteCaractereString(' ', 10) +
                    Arquivo_ArquivoCodigo.PadLeft(1, '0') +
                    Arquivo_ArquivoDataGeracao.PadLeft(8, '0') +
                    Arquivo_ArquivoHoraGeracao.PadLeft(6, '0') +
                    Arquivo_ArquivoSequencia.PadLeft(6, '0') +
                    "089" +
                    Arquivo_ArquivoDensidade.PadLeft(5, '0') +
                    Rotinas.RepeteCaractereString(' ', 20) +
                    EmpresaReservado + 
                    Rotinas.RepeteCaractereString(' ', 29);

                Log.WriteLine("Gravando Header de Arquivo...");
                arq.AppendLine(registro);
                
                qtdRegistrosArquivo += 1;

                for (int i = 0; i < envio.Titulos.Length; i++)
                {
                    if (ant_FLancto != envio.Titulos[i].FormaLancamento)
                    {
                        if (ant_FLancto != null)
                        {
                            qtdRegistrosArquivo += 1;
                            qtdTotalRegistrosLote += 1;
                            qtdRegistroLote += 1;

                            imprimirTrailer(envio);

                            qtdLotes += 1;
                            qtdTotalRegistrosLote = 0;
                            qtdRegistroLote = 0;
                            somaValores = 0M;
                            somaQtdMoeda = 0M;
                        }

                        ant_FLancto = envio.Titulos[i].FormaLancamento;

                        bPag = false;
                        bCob = false;
                        bTri = false;

                        Rotinas.IdentificarFormaLancamento(ant_FLancto, ref bPag, ref bTri, ref bCob);

                        qtdRegistrosArquivo += 1;
                        qtdTotalRegistrosLote += 1;

                        Log.WriteLine("Gravando Header");
                        imprimirHeader(envio, i);
                    }

                    qtdRegistrosArquivo += 1;
                    qtdTotalRegistrosLote += 1;
                    qtdRegistroLote += 1;

                    imprimirTitulo(envio, i);

                    somaValores += envio.Titulos[i].ValorTitulo + envio.Titulos[i].ValorMora + envio.Titulos[i].ValorMulta;
                    somaQtdMoeda += envio.Titulos[i].QuantidadeMoeda;
                }

                if (ant_FLancto != null)
                {
                    qtdRegistrosArquivo += 1;
                    qtdTotalRegistrosLote += 1;
                    qtdRegistroLote += 1;

                    imprimirTrailer(envio);

                    qtdLotes += 1;
                    qtdTotalRegistrosLote = 0;
                }
                qtdRegistrosArquivo += 1;
                qtdLotes -= 1;

                Log.WriteLine("Gravando Trailer de Arquivo...");

                registro = envio.Empresa.Convenio.NumeroBanco +
                    "99999" +
                    Rotinas.RepeteCaractereString(' ', 9) +
                    qtdLotes.ToString().PadLeft(6, '0') +
                    qtdRegistrosArquivo.ToString().PadLeft(6, '0') +
                    qtdContasConcil.ToString().PadLeft(6, '0') +
                    Rotinas.RepeteCaractereString(' ', 205);

                paramFilial = BeltaroParametros.carregaParametroFilial(envio.Titulos[0].Empresa.Inscricao, COD_BANCO);

                var resultado = BeltaroParametros.BuscaComplementoConfigurador(paramFilial, "linhaBrancoFinalArq");
                resultado = resultado.Trim().ToLower();
                if (resultado.Equals("sim"))
                    arq.AppendLine(registro); //pula uma linha apos o trailler de arquivo
                else arq.Append(registro);

                string sL = arq.ToString();

                if(envio.NomeArquivo != null && envio.NomeArquivo != "")
                {
                    System.IO.StreamWriter sw = null;

                    if (System.IO.File.Exists(envio.NomeArquivo))
                        System.IO.File.Delete(envio.NomeArquivo);

                    sw = new System.IO.StreamWriter(new System.IO.FileStream(envio.NomeArquivo,
                                                    System.IO.FileMode.Append,
                                                    System.IO.FileAccess.Write,
                                                    System.IO.FileShare.Write));

                    sw.AutoFlush = true;

                    sw.Write(sL);

                    sw.Close();

                }
                else
                {
                    retorno.Arquivo = Encoding.UTF8.GetBytes(sL);
                }
                Log.WriteLine("Fim Processamento... BeltaroEnviarPagamentos");
            }
            catch (Exception e)
            {
                itemResp.mensagem = "Erro: " + e.Message.ToString();
                msgRetorno.Add(itemResp);

                retorno.ListaMensagemRetorno = new string[msgRetorno.Count];

                for (int k = 0; k < msgRetorno.Count; k++)
                {
                    retorno.ListaMensagemRetorno[k] = "";
                    retorno.ListaMensagemRetorno[k] = msgRetorno[k].mensagem;
                }

                MemoryStream stream = new MemoryStream(512000);
                System.Xml.Serialization.XmlSerializer xtw = new System.Xml.Serialization.XmlSerializer(typeof(hubbancariotipos.BeltaroEnviarPagamentosResposta));
                xtw.Serialize(stream, retorno);
                stream.Seek(0, SeekOrigin.Begin);
                byte[] output = new byte[stream.Length];
                stream.Read(output, 0, (int)stream.Length);
                resposta = Encoding.UTF8.GetString(output);
            }
            finally
            {
                if (msgRetorno.Count == 0)
                {
                    itemResp.mensagem = "ARQUIVO GERADO COM SUCESSO.";
                    msgRetorno.Add(itemResp);
                }

                retorno.ListaMensagemRetorno = new string[msgRetorno.Count];

                for (int k = 0; k < msgRetorno.Count; k++)
                {
                    retorno.ListaMensagemRetorno[k] = "";
                    retorno.ListaMensagemRetorno[k] = msgRetorno[k].mensagem;
                }

                MemoryStream stream = new MemoryStream(512000);
                System.Xml.Serialization.XmlSerializer xtw = new System.Xml.Serialization.XmlSerializer(typeof(hubbancariotipos.BeltaroEnviarPagamentosResposta));
                xtw.Serialize(stream, retorno);
                stream.Seek(0, SeekOrigin.Begin);
                byte[] output = new byte[stream.Length];
                stream.Read(output, 0, (int)stream.Length);
                resposta = Encoding.UTF8.GetString(output);
            } 
        }
    }
}

using System;

namespace DataTransfer.DTO
{
	/// <summary>
	/// Summary of an NF-e, as received with a DF-e event.
	/// </summary>
	public class ResumoNFeDTO
	{
		public string Nsu { get; set; }
		public string ChaveDeAcesso { get; set; }
		public DateTime DataDeEmissao { get; set; }
		public int TipoDeOperacao { get; set; }
		public DateTime DataDoRecebimento { get; set; }
		public string NumeroDoProtocolo { get; set; }
		public int SituacaoNFe { get; set; }
		public int CodigoManifestacao { get; set; }
		public string CnpjCpfDestinatario { get; set; }
		public string ArquivoXml { get; set; }
		public byte[] TimeStamp { get; set; }
	}
}

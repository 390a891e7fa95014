/*
 * Holds the names that the business objects' change notices carry, each constant equal through
 * nameof to its own identifier, so listeners can compare a notice against a constant instead of a
 * literal.
 */
namespace Domain
{
	/// <summary>
	/// Names reported by the business objects' change notices, each its property's name.
	/// </summary>
	public static class PropertyNames
	{
		/// <summary>
		/// The first three match the notices of the reference-rate value object; the rest match the
		/// DF-e event object's notices, as the tests expect.
		/// </summary>
		public const string IdTaxa = nameof(IdTaxa);
		public const string DataDeReferencia = nameof(DataDeReferencia);
		public const string Valor = nameof(Valor);
		public const string Nsu = nameof(Nsu);
		public const string ChaveDeAcesso = nameof(ChaveDeAcesso);
		public const string DataDeEmissao = nameof(DataDeEmissao);
		public const string TipoDeOperacao = nameof(TipoDeOperacao);
		public const string DataDoRecebimento = nameof(DataDoRecebimento);
		public const string NumeroDoProtocolo = nameof(NumeroDoProtocolo);
		public const string SituacaoNFe = nameof(SituacaoNFe);
		public const string CodigoManifestacao = nameof(CodigoManifestacao);
		public const string CnpjCpfDestinatario = nameof(CnpjCpfDestinatario);
		public const string ArquivoXml = nameof(ArquivoXml);
	}
}

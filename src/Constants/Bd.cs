namespace Constants
{
	/// <summary>
	/// Database names.
	/// </summary>
	public static class Bd
	{
		/// <summary>
		/// Field names, each as it stands in the database.
		/// </summary>
		public static class CamposBanco
		{
			public const string Sigla = nameof(Sigla);
			public const string Nome = nameof(Nome);
			public const string IdCsrtNFeHomologacao = nameof(IdCsrtNFeHomologacao);
			public const string IdCsrtNFeProducao = nameof(IdCsrtNFeProducao);
			public const string CsrtNFeHomologacao = nameof(CsrtNFeHomologacao);
			public const string CsrtNFeProducao = nameof(CsrtNFeProducao);
		}
	}
}

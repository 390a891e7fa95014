using System;

namespace DataTransfer.DTO
{
	/// <summary>
	/// Transfer records of reference-rate values.
	/// </summary>
	public class ValoresDeTaxaReferencialDTO
	{
		public class ValorDTO
		{
			public int IdTaxa { get; set; }
			public DateTime DataDeReferencia { get; set; }
			public decimal Valor { get; set; }
		}
	}
}

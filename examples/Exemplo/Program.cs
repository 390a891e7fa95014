/*
 * Applies an NF-e summary to a DF-e event object while printing each change notice, then prints
 * the copied fields and applies the same summary again, so the output shows what a repeat
 * application reports.
 */
using System;
using DataTransfer.DTO;
using Domain.Compras;

namespace Exemplo
{
	public static class Program
	{
		public static void Main()
		{
			var evento = new EventoDFeBO();
			evento.PropertyChanged += (s, e) => Console.WriteLine("alterado: " + e.PropertyName);

			var resumo = new ResumoNFeDTO
			{
				Nsu = "000000000000123",
				ChaveDeAcesso = "35261212345678000199550010000001231000001230",
				CnpjCpfDestinatario = "12345678000199",
				DataDoRecebimento = new DateTime(2026, 12, 2),
				NumeroDoProtocolo = "135260000000001",
				TipoDeOperacao = 1,
				SituacaoNFe = 1
			};

			evento.Atualiza(resumo);
			Console.WriteLine($"Nsu {evento.Nsu}, chave {evento.ChaveDeAcesso}, emissão {evento.DataDeEmissao:d}, protocolo {evento.NumeroDoProtocolo}");

			Console.WriteLine("de novo, do mesmo resumo:");
			// The tests expect a repeat application of an unchanged summary to raise no notice, so
			// nothing should print between these two lines.
			evento.Atualiza(resumo);
			Console.WriteLine("fim.");
		}
	}
}

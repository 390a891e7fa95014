/*
 * Checks the change-notice contract of the business objects: a setter reports its name only when
 * the value really differs, comparing text ordinally and nullable ids by value, and Atualiza
 * copies a transfer record while reporting only the fields that change. Each test records notices
 * in order through Ouvir, so the expected arrays also pin the order in which Atualiza assigns
 * fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DataTransfer.DTO;
using Domain.Compras;
using Domain.Financeiro;
using Xunit;

namespace Domain.Tests
{
	public class BusinessObjectTests
	{
		/// <summary>
		/// Subscribes a handler that appends each reported name, in arrival order, to the returned
		/// list; notices raised before this call are not captured, which the tests use to skip
		/// their setup.
		/// </summary>
		private static List<string> Ouvir(INotifyPropertyChanged bo)
		{
			var avisos = new List<string>();
			bo.PropertyChanged += (s, e) => avisos.Add(e.PropertyName);
			return avisos;
		}

		/// <summary>
		/// Sets every field to a non-default value; the tests rely on CodigoManifestacao 210200,
		/// SituacaoNFe 1 and protocol "135" to see which ones a sparse summary leaves in place.
		/// </summary>
		private static ResumoNFeDTO Resumo()
		{
			return new ResumoNFeDTO
			{
				Nsu = "000000000000123", ChaveDeAcesso = "3525", CnpjCpfDestinatario = "12345678000199",
				DataDeEmissao = new DateTime(2026, 12, 1), DataDoRecebimento = new DateTime(2026, 12, 2),
				NumeroDoProtocolo = "135", TipoDeOperacao = 1, SituacaoNFe = 1, CodigoManifestacao = 210200,
				ArquivoXml = "<resNFe/>", TimeStamp = new byte[] { 1, 2 }
			};
		}

		[Fact]
		public void ValorDeTaxa_setters_report_real_changes_only()
		{
			var bo = new ValorDeTaxaReferencialBO();
			var avisos = Ouvir(bo);
			bo.IdTaxa = 3;
			bo.DataDeReferencia = new DateTime(2026, 1, 1);
			bo.Valor = 1.5m;
			// The second round repeats equal values, so the expected list holds each name once.
			bo.IdTaxa = 3;
			bo.DataDeReferencia = new DateTime(2026, 1, 1);
			bo.Valor = 1.5m;
			Assert.Equal(new[] { "IdTaxa", "DataDeReferencia", "Valor" }, avisos);
		}

		[Fact]
		public void ValorDeTaxa_Atualiza_copies_and_reports_only_differences()
		{
			var bo = new ValorDeTaxaReferencialBO();
			var dto = new ValoresDeTaxaReferencialDTO.ValorDTO { IdTaxa = 7, DataDeReferencia = new DateTime(2026, 3, 1), Valor = 0.25m };
			bo.Atualiza(dto);
			Assert.Equal((7, new DateTime(2026, 3, 1), 0.25m), (bo.IdTaxa, bo.DataDeReferencia, bo.Valor));
			// Listening starts after the first copy, so the empty assertion shows that a repeat
			// copy reports nothing; afterwards only Valor moves, from 0.25 to 0.3.
			var avisos = Ouvir(bo);
			bo.Atualiza(dto);
			Assert.Empty(avisos);
			dto.Valor = 0.3m;
			bo.Atualiza(dto);
			Assert.Equal(new[] { "Valor" }, avisos);
		}

		[Fact]
		public void UnidadeDaFederacao_setters_report_database_fields_on_real_changes_only()
		{
			var bo = new UnidadeDaFederacaoBO();
			var avisos = Ouvir(bo);
			for (int i = 0; i < 2; i++)
			{
				bo.Sigla = "SP";
				bo.Nome = "São Paulo";
				bo.IdCsrtNFeHomologacao = 1;
				bo.IdCsrtNFeProducao = 2;
				bo.CsrtNFeHomologacao = "h";
				bo.CsrtNFeProducao = "p";
			}
			Assert.Equal(new[] { "Sigla", "Nome", "IdCsrtNFeHomologacao", "IdCsrtNFeProducao", "CsrtNFeHomologacao", "CsrtNFeProducao" }, avisos);
		}

		[Fact]
		public void EventoDFe_setters_report_real_changes_only()
		{
			var bo = new EventoDFeBO();
			var avisos = Ouvir(bo);
			for (int i = 0; i < 2; i++)
			{
				bo.Nsu = "1";
				bo.ChaveDeAcesso = "2";
				bo.DataDeEmissao = new DateTime(2026, 1, 1);
				bo.TipoDeOperacao = 1;
				bo.DataDoRecebimento = new DateTime(2026, 1, 2);
				bo.NumeroDoProtocolo = "3";
				bo.SituacaoNFe = 1;
				bo.CodigoManifestacao = 210200;
				bo.CnpjCpfDestinatario = "4";
				bo.ArquivoXml = "<x/>";
			}
			Assert.Equal(new[] { "Nsu", "ChaveDeAcesso", "DataDeEmissao", "TipoDeOperacao", "DataDoRecebimento",
				"NumeroDoProtocolo", "SituacaoNFe", "CodigoManifestacao", "CnpjCpfDestinatario", "ArquivoXml" }, avisos);
		}

		[Fact]
		public void EventoDFe_Atualiza_copies_summary_and_reports_only_differences()
		{
			// Nsu and SituacaoNFe already equal the summary's values before listening starts, so
			// they are absent from the expected notices.
			var bo = new EventoDFeBO { Nsu = "000000000000123", SituacaoNFe = 1 };
			var avisos = Ouvir(bo);
			var resumo = Resumo();
			bo.Atualiza(resumo);
			Assert.Equal(new[] { "ChaveDeAcesso", "CnpjCpfDestinatario", "CodigoManifestacao", "DataDeEmissao",
				"DataDoRecebimento", "NumeroDoProtocolo", "TipoDeOperacao", "ArquivoXml" }, avisos);
			Assert.Equal(("3525", "12345678000199", 210200, new DateTime(2026, 12, 1), new DateTime(2026, 12, 2), "135", 1, "<resNFe/>"),
				(bo.ChaveDeAcesso, bo.CnpjCpfDestinatario, bo.CodigoManifestacao, bo.DataDeEmissao, bo.DataDoRecebimento, bo.NumeroDoProtocolo, bo.TipoDeOperacao, bo.ArquivoXml));
			avisos.Clear();
			bo.Atualiza(resumo);
			Assert.Empty(avisos);
		}

		[Fact]
		public void Setters_compare_text_ordinally_and_nullable_ids_by_value()
		{
			var uf = new UnidadeDaFederacaoBO { Sigla = "sp" };
			var evento = new EventoDFeBO { Nsu = "abc" };
			var avisos = Ouvir(uf);
			evento.PropertyChanged += (s, e) => avisos.Add(e.PropertyName);
			// Case-only differences raise a notice, while setting a null id to null raises none
			// and setting 5 then null raises two.
			uf.Sigla = "SP";
			evento.Nsu = "ABC";
			uf.IdCsrtNFeHomologacao = null;
			uf.IdCsrtNFeProducao = 5;
			uf.IdCsrtNFeProducao = null;
			Assert.Equal(new[] { "Sigla", "Nsu", "IdCsrtNFeProducao", "IdCsrtNFeProducao" }, avisos);
		}

		[Fact]
		public void EventoDFe_Atualiza_keeps_absent_codes_and_protocol_and_clears_null_text()
		{
			var bo = new EventoDFeBO();
			bo.Atualiza(Resumo());
			// CodigoManifestacao and SituacaoNFe stay 0 and TipoDeOperacao is -1, yet the
			// assertions expect the earlier 210200, 1 and 1 to be kept, a null protocol to be
			// kept, and the missing emission date to be taken from DataDoRecebimento.
			var resumo = new ResumoNFeDTO { DataDoRecebimento = new DateTime(2026, 12, 5), TipoDeOperacao = -1, TimeStamp = new byte[] { 9 } };
			var avisos = Ouvir(bo);
			bo.Atualiza(resumo);
			Assert.Equal((210200, 1, 1, "135"), (bo.CodigoManifestacao, bo.SituacaoNFe, bo.TipoDeOperacao, bo.NumeroDoProtocolo));
			Assert.Equal(new DateTime(2026, 12, 5), bo.DataDeEmissao);
			// TimeStamp is expected to be the same array reference, and it appears in no notice.
			Assert.Same(resumo.TimeStamp, bo.TimeStamp);
			Assert.Null(bo.ChaveDeAcesso ?? bo.CnpjCpfDestinatario ?? bo.Nsu ?? bo.ArquivoXml);
			Assert.Equal(new[] { "ChaveDeAcesso", "CnpjCpfDestinatario", "DataDeEmissao", "DataDoRecebimento", "Nsu", "ArquivoXml" }, avisos);
			// An empty protocol, unlike a null one, is copied.
			resumo.NumeroDoProtocolo = "";
			bo.Atualiza(resumo);
			Assert.Equal("", bo.NumeroDoProtocolo);
		}
	}
}

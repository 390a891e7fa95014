/*
 * Holds the data of one summary record received as a ResumoNFeDTO, as a business object that
 * reports its own changes. Each property setter returns early when the new value equals the stored
 * one; otherwise it stores the value and calls PropertyHasChanged with the matching PropertyNames
 * entry. Atualiza copies a DTO in through these setters, so only fields whose values really differ
 * produce change notifications.
 */
using DataTransfer.DTO;
using System;

namespace Domain.Compras
{
	public class EventoDFeBO : BasicBO
	{
		private string _nsu;
		private string _chaveDeAcesso;
		private DateTime _dataDeEmissao;
		private int _tipoDeOperacao;
		private DateTime _dataDoRecebimento;
		private string _numeroDoProtocolo;
		private int _situacaoNFe;
		private int _codigoManifestacao;
		private string _cnpjCpfDestinatario;
		private string _arquivoXml;

		public string Nsu
		{
			get { return _nsu; }
			set
			{
				// Ordinal comparison treats two nulls as equal, so setting null on a null field
				// raises nothing, while a difference only in letter case does count as a change.
				if (string.Equals(_nsu, value, StringComparison.Ordinal))
				{
					return;
				}

				_nsu = value;
				PropertyHasChanged(PropertyNames.Nsu);
			}
		}

		public string ChaveDeAcesso
		{
			get { return _chaveDeAcesso; }
			set
			{
				if (string.Equals(_chaveDeAcesso, value, StringComparison.Ordinal))
				{
					return;
				}

				_chaveDeAcesso = value;
				PropertyHasChanged(PropertyNames.ChaveDeAcesso);
			}
		}

		public DateTime DataDeEmissao
		{
			get { return _dataDeEmissao; }
			set
			{
				// DateTime equality compares ticks only, so a value that differs from the stored
				// one only in Kind is not treated as a change.
				if (DateTime.Equals(_dataDeEmissao, value))
				{
					return;
				}

				_dataDeEmissao = value;
				PropertyHasChanged(PropertyNames.DataDeEmissao);
			}
		}

		public int TipoDeOperacao
		{
			get { return _tipoDeOperacao; }
			set
			{
				if (_tipoDeOperacao == value)
				{
					return;
				}

				_tipoDeOperacao = value;
				PropertyHasChanged(PropertyNames.TipoDeOperacao);
			}
		}

		public DateTime DataDoRecebimento
		{
			get { return _dataDoRecebimento; }
			set
			{
				if (DateTime.Equals(_dataDoRecebimento, value))
				{
					return;
				}

				_dataDoRecebimento = value;
				PropertyHasChanged(PropertyNames.DataDoRecebimento);
			}
		}

		public string NumeroDoProtocolo
		{
			get { return _numeroDoProtocolo; }
			set
			{
				if (string.Equals(_numeroDoProtocolo, value, StringComparison.Ordinal))
				{
					return;
				}

				_numeroDoProtocolo = value;
				PropertyHasChanged(PropertyNames.NumeroDoProtocolo);
			}
		}

		public int SituacaoNFe
		{
			get { return _situacaoNFe; }
			set
			{
				if (_situacaoNFe == value)
				{
					return;
				}

				_situacaoNFe = value;
				PropertyHasChanged(PropertyNames.SituacaoNFe);
			}
		}

		public int CodigoManifestacao
		{
			get { return _codigoManifestacao; }
			set
			{
				if (_codigoManifestacao == value)
				{
					return;
				}

				_codigoManifestacao = value;
				PropertyHasChanged(PropertyNames.CodigoManifestacao);
			}
		}

		public string CnpjCpfDestinatario
		{
			get { return _cnpjCpfDestinatario; }
			set
			{
				if (string.Equals(_cnpjCpfDestinatario, value, StringComparison.Ordinal))
				{
					return;
				}

				_cnpjCpfDestinatario = value;
				PropertyHasChanged(PropertyNames.CnpjCpfDestinatario);
			}
		}

		public string ArquivoXml
		{
			get { return _arquivoXml; }
			set
			{
				if (string.Equals(_arquivoXml, value, StringComparison.Ordinal))
				{
					return;
				}

				_arquivoXml = value;
				PropertyHasChanged(PropertyNames.ArquivoXml);
			}
		}

		/// <summary>
		/// resumoDTO is dereferenced immediately, so it must not be null; the key, destination
		/// document, receipt date, Nsu and XML are always overwritten, even with null, while the
		/// remaining fields keep their current value when the DTO carries a default.
		/// </summary>
		public void Atualiza(ResumoNFeDTO resumoDTO)
		{
			ChaveDeAcesso = resumoDTO.ChaveDeAcesso;
			CnpjCpfDestinatario = resumoDTO.CnpjCpfDestinatario;
			// A code of zero or below keeps the current one; e.g. DTO 0 with current 3 leaves 3.
			CodigoManifestacao = resumoDTO.CodigoManifestacao > 0 ? resumoDTO.CodigoManifestacao : CodigoManifestacao;
			DataDeEmissao = resumoDTO.DataDeEmissao > DateTime.MinValue ? resumoDTO.DataDeEmissao : resumoDTO.DataDoRecebimento;
			DataDoRecebimento = resumoDTO.DataDoRecebimento;
			Nsu = resumoDTO.Nsu;
			// Only null keeps the stored protocol; an empty string still replaces it.
			NumeroDoProtocolo = resumoDTO.NumeroDoProtocolo ?? NumeroDoProtocolo;
			SituacaoNFe = resumoDTO.SituacaoNFe > 0 ? resumoDTO.SituacaoNFe : SituacaoNFe;
			TimeStamp = resumoDTO.TimeStamp;
			TipoDeOperacao = resumoDTO.TipoDeOperacao > 0 ? resumoDTO.TipoDeOperacao : TipoDeOperacao;
			ArquivoXml = resumoDTO.ArquivoXml;
		}
	}
}

/*
 * Holds six values whose setters each store a new value and pass the matching Bd.CamposBanco
 * constant to the inherited RegistrarAlteracao, but only when it differs from the current one.
 */
using System;
using Constants;

namespace Domain.Financeiro
{
	public class UnidadeDaFederacaoBO : BasicBO
	{
		#region Propriedades

		private string _sigla;
		public string Sigla 
		{
			get 
			{
				return _sigla;
			}
			
			set
			{
				// Ordinal comparison is case-sensitive, so changing "sp" to "SP" counts as a
				// change and is reported, while null to null counts as equal.
				if (string.Equals(_sigla, value, StringComparison.Ordinal)) 
				{ 
					return; 
				}
				_sigla = value;
				this.RegistrarAlteracao(Bd.CamposBanco.Sigla);
			}
		}

		private string _nome;
		public string Nome 
		{
			get 
			{
				return _nome;
			}
			
			set
			{
				if (string.Equals(_nome, value, StringComparison.Ordinal)) 
				{ 
					return; 
				}
				_nome = value;
				this.RegistrarAlteracao(Bd.CamposBanco.Nome);
			}
		}

		private int? _idCsrtNFeHomologacao;
		public int? IdCsrtNFeHomologacao 
		{
			get 
			{
				return _idCsrtNFeHomologacao;
			}
			
			set
			{
				// Object.Equals on the boxed nullables treats two nulls as equal, so assigning
				// null to an already-null id registers nothing, nor does 5 over 5.
				if (Equals(_idCsrtNFeHomologacao, value)) 
				{ 
					return; 
				}
				_idCsrtNFeHomologacao = value;
				this.RegistrarAlteracao(Bd.CamposBanco.IdCsrtNFeHomologacao);
			}
		}

		private int? _idCsrtNFeProducao;
		public int? IdCsrtNFeProducao 
		{
			get 
			{
				return _idCsrtNFeProducao;
			}
			
			set
			{
				if (Equals(_idCsrtNFeProducao, value)) 
				{ 
					return; 
				}
				_idCsrtNFeProducao = value;
				this.RegistrarAlteracao(Bd.CamposBanco.IdCsrtNFeProducao);
			}
		}

		private string _csrtNFeHomologacao;
		public string CsrtNFeHomologacao 
		{
			get 
			{
				return _csrtNFeHomologacao;
			}
			
			set
			{
				if (string.Equals(_csrtNFeHomologacao, value, StringComparison.Ordinal)) 
				{ 
					return; 
				}
				_csrtNFeHomologacao = value;
				this.RegistrarAlteracao(Bd.CamposBanco.CsrtNFeHomologacao);
			}
		}

		private string _csrtNFeProducao;
		public string CsrtNFeProducao 
		{
			get 
			{
				return _csrtNFeProducao;
			}
			
			set
			{
				// An empty string and null differ here, so replacing null with "" is stored and
				// reported.
				if (string.Equals(_csrtNFeProducao, value, StringComparison.Ordinal)) 
				{ 
					return; 
				}
				_csrtNFeProducao = value;
				this.RegistrarAlteracao(Bd.CamposBanco.CsrtNFeProducao);
			}
		}
		#endregion
	}
}

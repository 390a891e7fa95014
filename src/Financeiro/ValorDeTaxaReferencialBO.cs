using System;
using DataTransfer.DTO;

namespace Domain.Financeiro
{
    /// <summary>
    /// One dated value of a reference rate; each property setter reports a change through PropertyHasChanged only
    /// when the new value differs, so assigning an equal value reports nothing.
    /// </summary>
    public class ValorDeTaxaReferencialBO : BasicBO
    {
        private int idTaxa;
        public int IdTaxa { get => idTaxa; set { if (idTaxa == value) return; idTaxa = value; PropertyHasChanged(PropertyNames.IdTaxa); } }
        private DateTime dataDeReferencia;
        public DateTime DataDeReferencia { get => dataDeReferencia; set { if (dataDeReferencia == value) return; dataDeReferencia = value; PropertyHasChanged(PropertyNames.DataDeReferencia); } }
        private decimal valor;
        public decimal Valor { get => valor; set { if (valor == value) return; valor = value; PropertyHasChanged(PropertyNames.Valor); } }

        /// <summary>
        /// Copies the transfer record field by field; fields already equal report no change, so
        /// refreshing from identical data reports nothing.
        /// </summary>
        public void Atualiza(ValoresDeTaxaReferencialDTO.ValorDTO valorDTO)
        {
            DataDeReferencia = valorDTO.DataDeReferencia;
            IdTaxa = valorDTO.IdTaxa;
            Valor = valorDTO.Valor;
        }
    }
}

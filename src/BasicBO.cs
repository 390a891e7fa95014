using System.ComponentModel;

namespace Domain
{
	/// <summary>
	/// Base of the business objects: setters report each real change of a value through
	/// PropertyChanged, so whoever saves, listening, learns what to write.
	/// </summary>
	public abstract class BasicBO : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		public byte[] TimeStamp { get; set; }

		protected void PropertyHasChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Reports the altered database field, named by Constants.Bd.CamposBanco, through the same
		/// notice.
		/// </summary>
		protected void RegistrarAlteracao(string campo)
		{
			PropertyHasChanged(campo);
		}
	}
}

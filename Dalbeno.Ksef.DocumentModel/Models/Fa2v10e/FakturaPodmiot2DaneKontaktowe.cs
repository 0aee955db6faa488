using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
	/// <remarks/>
	[Serializable()]
	[GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
	public class FakturaPodmiot2DaneKontaktowe : INotifyPropertyChanged
	{
		#region INotifyPropertyChanged event
		/// <summary>
		/// It occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called whenever property changed.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		[XmlIgnore()]
		private string _email;
		[XmlIgnore()]
		private string _telefon;

		/// <summary>
		/// Email nabywcy
		/// </summary>
		[XmlElement("Email", Order=0)]
		[Description("Adres e-mail nabywcy")]
		[MinLength(3)]
		[MaxLength(255)]
		[RegularExpression("(.)+@(.)+")]
		public string Email
		{
			get { return _email; }
			set
			{
				if (this._email == value)
					return;
				if ((this._email != null) && (value != null) && this._email.Equals(value))
					return;
				this._email = value;
				OnPropertyChanged("Email");
			}
		}

		/// <summary>
		/// Telefon nabywcy
		/// </summary>
		[XmlElement("Telefon", Order=1)]
		[Description("Numer telefonu nabywcy")]
		[MaxLength(16)]
		public string Telefon
		{
			get { return _telefon; }
			set
			{
				if (this._telefon == value)
					return;
				if ((this._telefon != null) && (value != null) && this._telefon.Equals(value))
					return;
				this._telefon = value;
				OnPropertyChanged("Telefon");
			}
		}
	}
}

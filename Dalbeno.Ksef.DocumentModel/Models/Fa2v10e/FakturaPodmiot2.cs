using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Linq;
using Dalbeno.Ksef.DocumentModel;
using System.Collections.ObjectModel;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
	/// <summary>
	/// Dane nabywcy
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
	public class FakturaPodmiot2 : INotifyPropertyChanged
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
		private string _nrEORI;
		[XmlIgnore()]
		private TPodmiot2 _daneIdentyfikacyjne;
		[XmlIgnore()]
		private TAdres_2 _adres;
		[XmlIgnore()]
		private TAdres_2 _adresKoresp;
		[XmlIgnore()]
		private Collection<FakturaPodmiot2DaneKontaktowe> _daneKontaktowe;
		[XmlIgnore()]
		private string _nrKlienta;
		[XmlIgnore()]
		private string _iDNabywcy;

		/// <summary>
		/// Numer EORI nabywcy towarów i (lub) usług
		/// </summary>
		[XmlElement("NrEORI", Order=0)]
		[Description("Numer EORI nabywcy towarów")]
		[MinLength(1)]
		[MaxLength(256)]
		public string NrEORI
		{
			get { return _nrEORI; }
			set
			{
				if (this._nrEORI == value)
					return;
				if ((this._nrEORI != null) && (value != null) && this._nrEORI.Equals(value))
					return;
				this._nrEORI = value;
				OnPropertyChanged("NrEORI");
			}
		}

		/// <summary>
		/// Dane identyfikujące nabywcę
		/// </summary>
		[XmlElement("DaneIdentyfikacyjne", Order=1)]
		[Description("Dane identyfikujące nabywcę")]
		[Required]
		public TPodmiot2 DaneIdentyfikacyjne
		{
			get { return _daneIdentyfikacyjne; }
			set
			{
				if (object.ReferenceEquals(this._daneIdentyfikacyjne, value))
					return;
				if ((this._daneIdentyfikacyjne != null) && (value != null) && this._daneIdentyfikacyjne.Equals(value))
					return;
				this._daneIdentyfikacyjne = value;
				OnPropertyChanged("DaneIdentyfikacyjne");
			}
		}

		/// <summary>
		/// Adres nabywcy. Pola opcjonalne dla przypadków określonych w art. 106e ust. 5 pkt 3 ustawy
		/// </summary>
		[XmlElement("Adres", Order=2)]
		[Description("Adres nabywcy. Pola opcjonalne dla przypadków określonych w art. 106e ust. 5 pkt 3 ustawy")]
		public TAdres_2 Adres
		{
			get { return _adres; }
			set
			{
				if (object.ReferenceEquals(this._adres, value))
					return;
				if ((this._adres != null) && (value != null) && this._adres.Equals(value))
					return;
				this._adres = value;
				OnPropertyChanged("Adres");
			}
		}

		/// <summary>
		/// Adres korespondencyjny nabywcy
		/// </summary>
		[XmlElement("AdresKoresp", Order=3)]
		[Description("Adres korespondencyjny nabywcy")]
		public TAdres_2 AdresKoresp
		{
			get { return _adresKoresp; }
			set
			{
				if (object.ReferenceEquals(this._adresKoresp, value))
					return;
				if ((this._adresKoresp != null) && (value != null) && this._adresKoresp.Equals(value))
					return;
				this._adresKoresp = value;
				OnPropertyChanged("AdresKoresp");
			}
		}

		/// <summary>
		/// Dane kontaktowe nabywcy
		/// </summary>
		[XmlElement("DaneKontaktowe", Order=4)]
		[Description("Dane kontaktowe nabywcy")]
		public Collection<FakturaPodmiot2DaneKontaktowe> DaneKontaktowe
		{
			get { return _daneKontaktowe; }
			private set
			{
				if (object.ReferenceEquals(this._daneKontaktowe, value))
					return;
				if ((this._daneKontaktowe != null) && (value != null) && this._daneKontaktowe.SequenceEqual(value))
					return;
				this._daneKontaktowe = value;
				OnPropertyChanged("DaneKontaktowe");
			}
		}
		/// <summary>
		///	Dane kontaktowe nabywcy
		/// </summary>
		[XmlIgnore()]
		public bool DaneKontaktoweSpecified
		{
			get { return (DaneKontaktowe.Count != 0); }
		}


		/// <remarks/>
		public FakturaPodmiot2()
		{
			this._daneKontaktowe = new Collection<FakturaPodmiot2DaneKontaktowe>();
		}

		/// <summary>
		/// Numer klienta - Pole opcjonalne dla przypadków, w których nabywca posługuje się nim w umowie lub zamówieniu.
		/// </summary>
		[XmlElement("NrKlienta", Order=5)]
		[Description("Numer klienta dla przypadków, w których nabywca posługuje się nim w umowie lub zamówieniu")]
		[MinLength(1)]
		[MaxLength(256)]
		public string NrKlienta
		{
			get { return _nrKlienta; }
			set
			{
				if (this._nrKlienta == value)
					return;
				if ((this._nrKlienta != null) && (value != null) && this._nrKlienta.Equals(value))
					return;
				this._nrKlienta = value;
				OnPropertyChanged("NrKlienta");
			}
		}

		/// <summary>
		/// Unikalny klucz powiązania danych nabywcy na fakturach korygujących, w przypadku gdy dane nabywcy na
		/// fakturze korygującej zmieniły się w stosunku do danych na fakturze korygowanej
		/// </summary>
		[XmlElement("IDNabywcy", Order=6)]
		[Description("Unikalny klucz powiązania danych nabywcy na fakturach korygujących, w przypadku gdy dane nabywcy na fakturze korygującej zmieniły się w stosunku do danych na fakturze korygowanej")]
		[MaxLength(32)]
		public string IDNabywcy
		{
			get { return _iDNabywcy; }
			set
			{
				if (this._iDNabywcy == value)
					return;
				if ((this._iDNabywcy != null) && (value != null) && this._iDNabywcy.Equals(value))
					return;
				this._iDNabywcy = value;
				OnPropertyChanged("IDNabywcy");
			}
		}
	}
}

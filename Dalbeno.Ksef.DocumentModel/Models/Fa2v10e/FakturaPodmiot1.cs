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
	/// Dane sprzedawcy
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
	public class FakturaPodmiot1 : INotifyPropertyChanged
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
		private TKodyKrajowUE _prefiksPodatnika;
		[XmlIgnore()]
		private string _nrEORI;
		[XmlIgnore()]
		private TPodmiot1 _daneIdentyfikacyjne;
		[XmlIgnore()]
		private TAdres_2 _adres;
		[XmlIgnore()]
		private FakturaPodmiot1AdresKoresp _adresKoresp;
		[XmlIgnore()]
		private Collection<FakturaPodmiot1DaneKontaktowe> _daneKontaktowe;
		[XmlIgnore()]
		private TStatusInfoPodatnika _statusInfoPodatnika;

		/// <summary>
		/// Kod (prefiks) podatnika VAT UE dla przypadków określonych w art. 97 ust. 10 pkt 2 i 3 ustawy oraz w
		/// przypadku, o którym mowa w art. 136 ust. 1 pkt 3 ustawy
		/// </summary>
		[XmlElement("PrefiksPodatnika", Order=0)]
		[Description("Kod (prefiks) podatnika VAT UE dla przypadków określonych w art. 97 ust. 10 pkt 2 i 3 ustawy oraz w przypadku, o którym mowa w art. 136 ust. 1 pkt 3 ustawy")]
		[FixedValue("PL")]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public TKodyKrajowUE PrefiksPodatnikaValue
		{
			get { return _prefiksPodatnika; }
			set
			{
				if (!this._prefiksPodatnika.Equals(value))
				{
					this._prefiksPodatnika = value;
					OnPropertyChanged("PrefiksPodatnikaValue");
				}
			}
		}
		/// <summary>
		/// Prefiks podatnika
		/// </summary>
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool PrefiksPodatnikaValueSpecified { get; set; }

		/// <summary>
		/// Prefiks podatnika
		/// </summary>
		[XmlIgnore()]
		[FixedValue("PL")]
		public TKodyKrajowUE? PrefiksPodatnika
		{
			get { return PrefiksPodatnikaValueSpecified ? PrefiksPodatnikaValue as TKodyKrajowUE? : null; }
			set
			{
				if (!this.PrefiksPodatnikaValue.Equals(value.GetValueOrDefault()) || !this.PrefiksPodatnikaValueSpecified.Equals(value.HasValue))
				{
					this.PrefiksPodatnikaValue = value.GetValueOrDefault();
					this.PrefiksPodatnikaValueSpecified = value.HasValue;
					OnPropertyChanged("PrefiksPodatnika");
				}
			}
		}

		/// <summary>
		/// Numer EORI podatnika (sprzedawcy)
		/// </summary>
		[XmlElement("NrEORI", Order=1)]
		[Description("Numer EORI podatnika (sprzedawcy)")]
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
		/// Dane identyfikujące podatnika
		/// </summary>
		[XmlElement("DaneIdentyfikacyjne", Order=2)]
		[Description("Dane identyfikujące podatnika")]
		[Required]
		public TPodmiot1 DaneIdentyfikacyjne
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
		/// Adres sprzedawcy
		/// </summary>
		[XmlElement("Adres", Order=3)]
		[Description("Adres podatnika")]
		[Required]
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
		/// Adres korespondencyjny sprzedawcy
		/// </summary>
		[XmlElement("AdresKoresp", Order=4)]
		[Description("Adres korespondencyjny podatnika")]
		public FakturaPodmiot1AdresKoresp AdresKoresp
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
		/// Dane kontaktowe
		/// </summary>
		[XmlElement("DaneKontaktowe", Order=5)]
		[Description("Dane kontaktowe podatnika")]
		public Collection<FakturaPodmiot1DaneKontaktowe> DaneKontaktowe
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
		///	Dane kontaktowe
		/// </summary>
		[XmlIgnore()]
		public bool DaneKontaktoweSpecified
		{
			get { return (DaneKontaktowe.Count != 0); }
		}


		/// <remarks/>
		public FakturaPodmiot1()
		{
			this._daneKontaktowe = new Collection<FakturaPodmiot1DaneKontaktowe>();
		}

		/// <summary>
		/// Status podatnika
		/// </summary>
		[XmlElement("StatusInfoPodatnika", Order=6)]
		[Description("Status podatnika")]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public TStatusInfoPodatnika StatusInfoPodatnikaValue
		{
			get { return _statusInfoPodatnika; }
			set
			{
				if (!this._statusInfoPodatnika.Equals(value))
				{
					this._statusInfoPodatnika = value;
					OnPropertyChanged("StatusInfoPodatnikaValue");
				}
			}
		}
		/// <summary>
		/// Status podatnika
		/// </summary>
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool StatusInfoPodatnikaValueSpecified { get; set; }

		/// <summary>
		/// Status podatnika
		/// </summary>
		[XmlIgnore()]
		public TStatusInfoPodatnika? StatusInfoPodatnika
		{
			get { return StatusInfoPodatnikaValueSpecified ? StatusInfoPodatnikaValue as TStatusInfoPodatnika? : null; }
			set
			{
				if (!this.StatusInfoPodatnikaValue.Equals(value.GetValueOrDefault()) || !this.StatusInfoPodatnikaValueSpecified.Equals(value.HasValue))
				{
					this.StatusInfoPodatnikaValue = value.GetValueOrDefault();
					this.StatusInfoPodatnikaValueSpecified = value.HasValue;
					OnPropertyChanged("StatusInfoPodatnika");
				}
			}
		}
	}
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Linq;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel.Models;
using System.ComponentModel.DataAnnotations;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
	[GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
	[SerializableAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute("FakturaFaWarunkiTransakcjiTransport", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
	public class FakturaFaWarunkiTransakcjiTransport : object, INotifyPropertyChanged
	{
		
		[XmlIgnore()]
		private TRodzajTransportu _rodzajTransportu;
		
		[XmlIgnore()]
		private TWybor1 _transportInny;
		
		[XmlIgnore()]
		private string _opisInnegoTransportu;
		
		[XmlIgnore()]
		private FakturaFaWarunkiTransakcjiTransportPrzewoznik _przewoznik;
		
		[XmlIgnore()]
		private string _nrZleceniaTransportu;
		
		[XmlIgnore()]
		private TLadunek _opisLadunku;
		
		[XmlIgnore()]
		private TWybor1 _ladunekInny;
		
		[XmlIgnore()]
		private string _opisInnegoLadunku;
		
		[XmlIgnore()]
		private string _jednostkaOpakowania;
		
		[XmlIgnore()]
		private System.DateTime _dataGodzRozpTransportu;
		
		[XmlIgnore()]
		private System.DateTime _dataGodzZakTransportu;
		
		[XmlIgnore()]
		private TAdres_2 _wysylkaZ;
		
		[XmlIgnore()]
		private Collection<TAdres_2> _wysylkaPrzez;
		
		[XmlIgnore()]
		private TAdres_2 _wysylkaDo;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null)) { this.PropertyChanged((this), new PropertyChangedEventArgs(propertyName)); }
		}

		[XmlElementAttribute("RodzajTransportu", Order=0)]
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[System.ComponentModel.Description("Rodzaj zastosowanego transportu w przypadku dokonanej dostawy towarów")]
		#pragma warning disable 1591
		public TRodzajTransportu RodzajTransportuValue
		{
			get
			{
				return this._rodzajTransportu;
			}
			set
			{
				if (((this._rodzajTransportu.Equals(value) != true)))
				{
					this._rodzajTransportu = value;
					this.OnPropertyChanged("RodzajTransportuValue");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool RodzajTransportuValueSpecified
		{
			get;
			set;
		}

		[XmlIgnore()]
		public TRodzajTransportu? RodzajTransportu
		{
			get
			{
				if (this.RodzajTransportuValueSpecified)
				{
					return this.RodzajTransportuValue;
				}
				else
				{
					return default(TRodzajTransportu?);
				}
			}
			set
			{
				if ((((this.RodzajTransportuValue.Equals(value.GetValueOrDefault()) != true) 
							|| (this.RodzajTransportuValueSpecified.Equals(value.HasValue) != true))))
				{
					this.RodzajTransportuValue = value.GetValueOrDefault();
					this.RodzajTransportuValueSpecified = value.HasValue;
					this.OnPropertyChanged("RodzajTransportu");
				}
			}
		}
		
		[XmlIgnoreAttribute()]
		public TWybor1? TransportInny
		{
			get
			{
				if (this.TransportInnyValueSpecified)
				{
					return this.TransportInnyValue;
				}
				else
				{
					return default(TWybor1?);
				}
			}
			set
			{
				if ((((this.TransportInnyValue.Equals(value.GetValueOrDefault()) != true) 
							|| (this.TransportInnyValueSpecified.Equals(value.HasValue) != true))))
				{
					this.TransportInnyValue = value.GetValueOrDefault();
					this.TransportInnyValueSpecified = value.HasValue;
					this.OnPropertyChanged("TransportInny");
				}
			}
		}
		
		[XmlElementAttribute("TransportInny", Order=1)]
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[System.ComponentModel.Description("Znacznik innego rodzaju transportu: 1 - inny rodzaj transportu")]
		#pragma warning disable 1591
		public TWybor1 TransportInnyValue
		{
			get
			{
				return this._transportInny;
			}
			set
			{
				if (((this._transportInny.Equals(value) != true)))
				{
					this._transportInny = value;
					this.OnPropertyChanged("TransportInnyValue");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool TransportInnyValueSpecified
		{
			get;
			set;
		}

		[XmlElementAttribute("OpisInnegoTransportu", Order=2)]
		[MinLength(1)]
		[System.ComponentModel.Description("Opis innego rodzaju transportu")]
		[MaxLength(50)]
		#pragma warning disable 1591
		public string OpisInnegoTransportu
		{
			get
			{
				return this._opisInnegoTransportu;
			}
			set
			{
				if ((object.ReferenceEquals(this._opisInnegoTransportu, value) != true))
				{
					if (((this._opisInnegoTransportu == null) 
								|| ((value == null) 
								|| (this._opisInnegoTransportu.Equals(value) != true))))
					{
						this._opisInnegoTransportu = value;
						this.OnPropertyChanged("OpisInnegoTransportu");
					}
				}
			}
		}

		[XmlElementAttribute("Przewoznik", Order=3)]
		#pragma warning disable 1591
		public FakturaFaWarunkiTransakcjiTransportPrzewoznik Przewoznik
		{
			get
			{
				return this._przewoznik;
			}
			set
			{
				if ((object.ReferenceEquals(this._przewoznik, value) != true))
				{
					if (((this._przewoznik == null) 
								|| ((value == null) 
								|| (this._przewoznik.Equals(value) != true))))
					{
						this._przewoznik = value;
						this.OnPropertyChanged("Przewoznik");
					}
				}
			}
		}

		[XmlElementAttribute("NrZleceniaTransportu", Order=4)]
		[MinLength(1)]
		[System.ComponentModel.Description("Numer zlecenia transportu")]
		[MaxLength(256)]
		#pragma warning disable 1591
		public string NrZleceniaTransportu
		{
			get
			{
				return this._nrZleceniaTransportu;
			}
			set
			{
				if ((object.ReferenceEquals(this._nrZleceniaTransportu, value) != true))
				{
					if (((this._nrZleceniaTransportu == null) 
								|| ((value == null) 
								|| (this._nrZleceniaTransportu.Equals(value) != true))))
					{
						this._nrZleceniaTransportu = value;
						this.OnPropertyChanged("NrZleceniaTransportu");
					}
				}
			}
		}

		[XmlElementAttribute("OpisLadunku", Order=5)]
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[System.ComponentModel.Description("Rodzaj ładunku")]
		#pragma warning disable 1591
		public TLadunek OpisLadunkuValue
		{
			get
			{
				return this._opisLadunku;
			}
			set
			{
				if (((this._opisLadunku.Equals(value) != true)))
				{
					this._opisLadunku = value;
					this.OnPropertyChanged("OpisLadunkuValue");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool OpisLadunkuValueSpecified
		{
			get;
			set;
		}

		[XmlIgnore()]
		public TLadunek? OpisLadunku
		{
			get
			{
				if (this.OpisLadunkuValueSpecified)
				{
					return this.OpisLadunkuValue;
				}
				else
				{
					return default(TLadunek?);
				}
			}
			set
			{
				if ((((this.OpisLadunkuValue.Equals(value.GetValueOrDefault()) != true) 
							|| (this.OpisLadunkuValueSpecified.Equals(value.HasValue) != true))))
				{
					this.OpisLadunkuValue = value.GetValueOrDefault();
					this.OpisLadunkuValueSpecified = value.HasValue;
					this.OnPropertyChanged("OpisLadunku");
				}
			}
		}
		
		[XmlIgnoreAttribute()]
		public TWybor1? LadunekInny
		{
			get
			{
				if (this.LadunekInnyValueSpecified)
				{
					return this.LadunekInnyValue;
				}
				else
				{
					return default(TWybor1?);
				}
			}
			set
			{
				if ((((this.LadunekInnyValue.Equals(value.GetValueOrDefault()) != true) 
							|| (this.LadunekInnyValueSpecified.Equals(value.HasValue) != true))))
				{
					this.LadunekInnyValue = value.GetValueOrDefault();
					this.LadunekInnyValueSpecified = value.HasValue;
					this.OnPropertyChanged("LadunekInny");
				}
			}
		}
		
		[XmlElementAttribute("LadunekInny", Order=6)]
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[System.ComponentModel.Description("Znacznik innego ładunku: 1 - inny ładunek")]
		#pragma warning disable 1591
		public TWybor1 LadunekInnyValue
		{
			get
			{
				return this._ladunekInny;
			}
			set
			{
				if (((this._ladunekInny.Equals(value) != true)))
				{
					this._ladunekInny = value;
					this.OnPropertyChanged("LadunekInnyValue");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool LadunekInnyValueSpecified
		{
			get;
			set;
		}

		[XmlElementAttribute("OpisInnegoLadunku", Order=7)]
		[MinLength(1)]
		[System.ComponentModel.Description("Opis innego ładunku, w tym ładunek mieszany")]
		[MaxLength(50)]
		#pragma warning disable 1591
		public string OpisInnegoLadunku
		{
			get
			{
				return this._opisInnegoLadunku;
			}
			set
			{
				if ((object.ReferenceEquals(this._opisInnegoLadunku, value) != true))
				{
					if (((this._opisInnegoLadunku == null) 
								|| ((value == null) 
								|| (this._opisInnegoLadunku.Equals(value) != true))))
					{
						this._opisInnegoLadunku = value;
						this.OnPropertyChanged("OpisInnegoLadunku");
					}
				}
			}
		}

		[XmlElementAttribute("JednostkaOpakowania", Order=8)]
		[MinLength(1)]
		[System.ComponentModel.Description("Jednostka opakowania")]
		[MaxLength(256)]
		#pragma warning disable 1591
		public string JednostkaOpakowania
		{
			get
			{
				return this._jednostkaOpakowania;
			}
			set
			{
				if ((object.ReferenceEquals(this._jednostkaOpakowania, value) != true))
				{
					if (((this._jednostkaOpakowania == null) 
								|| ((value == null) 
								|| (this._jednostkaOpakowania.Equals(value) != true))))
					{
						this._jednostkaOpakowania = value;
						this.OnPropertyChanged("JednostkaOpakowania");
					}
				}
			}
		}

		[XmlElementAttribute("DataGodzRozpTransportu", Order=9, DataType="dateTime")]
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2021-10-01T00:00:00Z", "2050-01-01T23:59:59Z")]
		[System.ComponentModel.Description("Data i godzina rozpoczęcia transportu")]
		#pragma warning disable 1591
		public System.DateTime DataGodzRozpTransportuValue
		{
			get
			{
				return this._dataGodzRozpTransportu;
			}
			set
			{
				if (((this._dataGodzRozpTransportu.Equals(value) != true)))
				{
					this._dataGodzRozpTransportu = value;
					this.OnPropertyChanged("DataGodzRozpTransportuValue");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool DataGodzRozpTransportuValueSpecified
		{
			get;
			set;
		}

		[XmlIgnore()]
		public System.DateTime? DataGodzRozpTransportu
		{
			get
			{
				if (this.DataGodzRozpTransportuValueSpecified)
				{
					return this.DataGodzRozpTransportuValue;
				}
				else
				{
					return default(System.DateTime?);
				}
			}
			set
			{
				if ((((this.DataGodzRozpTransportuValue.Equals(value.GetValueOrDefault()) != true) 
							|| (this.DataGodzRozpTransportuValueSpecified.Equals(value.HasValue) != true))))
				{
					this.DataGodzRozpTransportuValue = value.GetValueOrDefault();
					this.DataGodzRozpTransportuValueSpecified = value.HasValue;
					this.OnPropertyChanged("DataGodzRozpTransportu");
				}
			}
		}

		[XmlElementAttribute("DataGodzZakTransportu", Order=10, DataType="dateTime")]
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2021-10-01T00:00:00Z", "2050-01-01T23:59:59Z")]
		[System.ComponentModel.Description("Data i godzina zakończenia transportu")]
		#pragma warning disable 1591
		public System.DateTime DataGodzZakTransportuValue
		{
			get
			{
				return this._dataGodzZakTransportu;
			}
			set
			{
				if (((this._dataGodzZakTransportu.Equals(value) != true)))
				{
					this._dataGodzZakTransportu = value;
					this.OnPropertyChanged("DataGodzZakTransportuValue");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool DataGodzZakTransportuValueSpecified
		{
			get;
			set;
		}

		[XmlIgnore()]
		public System.DateTime? DataGodzZakTransportu
		{
			get
			{
				if (this.DataGodzZakTransportuValueSpecified)
				{
					return this.DataGodzZakTransportuValue;
				}
				else
				{
					return default(System.DateTime?);
				}
			}
			set
			{
				if ((((this.DataGodzZakTransportuValue.Equals(value.GetValueOrDefault()) != true) 
							|| (this.DataGodzZakTransportuValueSpecified.Equals(value.HasValue) != true))))
				{
					this.DataGodzZakTransportuValue = value.GetValueOrDefault();
					this.DataGodzZakTransportuValueSpecified = value.HasValue;
					this.OnPropertyChanged("DataGodzZakTransportu");
				}
			}
		}

		[XmlElementAttribute("WysylkaZ", Order=11)]
		[System.ComponentModel.Description("Adres miejsca wysyłki")]
		#pragma warning disable 1591
		public TAdres_2 WysylkaZ
		{
			get
			{
				return this._wysylkaZ;
			}
			set
			{
				if ((object.ReferenceEquals(this._wysylkaZ, value) != true))
				{
					if (((this._wysylkaZ == null) 
								|| ((value == null) 
								|| (this._wysylkaZ.Equals(value) != true))))
					{
						this._wysylkaZ = value;
						this.OnPropertyChanged("WysylkaZ");
					}
				}
			}
		}

		[XmlElementAttribute("WysylkaPrzez", Order=12)]
		[System.ComponentModel.Description("Adres pośredni wysyłki")]
		#pragma warning disable 1591
		public Collection<TAdres_2> WysylkaPrzez
		{
			get
			{
				return this._wysylkaPrzez;
			}
			private set
			{
				if ((object.ReferenceEquals(this._wysylkaPrzez, value) != true))
				{
					if (((this._wysylkaPrzez == null) 
								|| ((value == null) 
								|| (Enumerable.SequenceEqual<TAdres_2>(this._wysylkaPrzez, value) != true))))
					{
						this._wysylkaPrzez = value;
						this.OnPropertyChanged("WysylkaPrzez");
					}
				}
			}
		}
		
		[XmlIgnore()]
		public bool WysylkaPrzezSpecified
		{
			get
			{
				return (this.WysylkaPrzez.Count != 0);
			}
		}
		
		public FakturaFaWarunkiTransakcjiTransport()
		{
			this._wysylkaPrzez = new Collection<TAdres_2>();
		}

		[XmlElementAttribute("WysylkaDo", Order=13)]
		[System.ComponentModel.Description("Adres miejsca docelowego, do którego został zlecony transport")]
		#pragma warning disable 1591
		public TAdres_2 WysylkaDo
		{
			get
			{
				return this._wysylkaDo;
			}
			set
			{
				if ((object.ReferenceEquals(this._wysylkaDo, value) != true))
				{
					if (((this._wysylkaDo == null) 
								|| ((value == null) 
								|| (this._wysylkaDo.Equals(value) != true))))
					{
						this._wysylkaDo = value;
						this.OnPropertyChanged("WysylkaDo");
					}
				}
			}
		}
		[XmlIgnore()]
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool TransportInnySpecified
		{
			get { return TransportInny != null; }
		}

		[XmlIgnore()]
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool LadunekInnySpecified
		{
			get { return LadunekInny != null; }
		}
	
}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute("FakturaFaWarunkiTransakcjiTransportPrzewoznik", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
	public class FakturaFaWarunkiTransakcjiTransportPrzewoznik : object, System.ComponentModel.INotifyPropertyChanged
	{
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		private TPodmiot2 _daneIdentyfikacyjne;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		private TAdres_2 _adresPrzewoznika;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null)) { this.PropertyChanged((this), new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
		}
		
		[System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=0)]
		[System.ComponentModel.DataAnnotations.RequiredAttribute()]
		[System.ComponentModel.Description("Dane identyfikacyjne przewoźnika")]
		#pragma warning disable 1591
		public TPodmiot2 DaneIdentyfikacyjne
		{
			get
			{
				return this._daneIdentyfikacyjne;
			}
			set
			{
				if ((object.ReferenceEquals(this._daneIdentyfikacyjne, value) != true))
				{
					if (((this._daneIdentyfikacyjne == null) 
								|| ((value == null) 
								|| (this._daneIdentyfikacyjne.Equals(value) != true))))
					{
						this._daneIdentyfikacyjne = value;
						this.OnPropertyChanged("DaneIdentyfikacyjne");
					}
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("AdresPrzewoznika", Order=1)]
		[System.ComponentModel.DataAnnotations.RequiredAttribute()]
		[System.ComponentModel.Description("Adres przewoźnika")]
		#pragma warning disable 1591
		public TAdres_2 AdresPrzewoznika
		{
			get
			{
				return this._adresPrzewoznika;
			}
			set
			{
				if ((object.ReferenceEquals(this._adresPrzewoznika, value) != true))
				{
					if (((this._adresPrzewoznika == null) 
								|| ((value == null) 
								|| (this._adresPrzewoznika.Equals(value) != true))))
					{
						this._adresPrzewoznika = value;
						this.OnPropertyChanged("AdresPrzewoznika");
					}
				}
			}
		}
	}
}

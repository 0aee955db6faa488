using System;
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
	[XmlTypeAttribute("FakturaFaZamowienie", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
	public class FakturaFaZamowienie : object, INotifyPropertyChanged
	{
		
		[XmlIgnore()]
		private decimal _wartoscZamowienia;
		
		[XmlIgnore()]
		private Collection<FakturaFaZamowienieZamowienieWiersz> _zamowienieWiersz;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null)) { this.PropertyChanged((this), new PropertyChangedEventArgs(propertyName)); }
		}

		[XmlElementAttribute("WartoscZamowienia", Order=0)]
		[System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
		[System.ComponentModel.DataAnnotations.RequiredAttribute()]
		[System.ComponentModel.Description("Wartość zamówienia lub umowy z uwzględnieniem kwoty podatku")]
		#pragma warning disable 1591
		public decimal WartoscZamowienia
		{
			get
			{
				return this._wartoscZamowienia;
			}
			set
			{
				if (((this._wartoscZamowienia.Equals(value) != true)))
				{
					this._wartoscZamowienia = value;
					this.OnPropertyChanged("WartoscZamowienia");
				}
			}
		}
		
		[XmlElementAttribute("ZamowienieWiersz", Order=1)]
		[System.ComponentModel.DataAnnotations.RequiredAttribute()]
		[System.ComponentModel.Description("Szczegółowe pozycje zamówienia lub umowy w walucie, w której wystawiono fakturę zali" +
			"czkową")]
		#pragma warning disable 1591
		public Collection<FakturaFaZamowienieZamowienieWiersz> ZamowienieWiersz
		{
			get
			{
				return this._zamowienieWiersz;
			}
			private set
			{
				if ((object.ReferenceEquals(this._zamowienieWiersz, value) != true))
				{
					if (((this._zamowienieWiersz == null) 
								|| ((value == null) 
								|| (Enumerable.SequenceEqual<FakturaFaZamowienieZamowienieWiersz>(this._zamowienieWiersz, value) != true))))
					{
						this._zamowienieWiersz = value;
						this.OnPropertyChanged("ZamowienieWiersz");
					}
				}
			}
		}
		
		public FakturaFaZamowienie()
		{
			this._zamowienieWiersz = new Collection<FakturaFaZamowienieZamowienieWiersz>();
		}
	
}
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
	/// <summary>
	/// Adres korespondencyjny sprzedawcy
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
	public class FakturaPodmiot1AdresKoresp : TAdres_2, INotifyPropertyChanged
	{
	}
}

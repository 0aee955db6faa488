/*
 * Pairs an int StawkaParagonu with a string StawkaDrukarki; RateMappingList holds such pairs and
 * converts the whole collection to and from XML text through UniversalXmlSerializer.
 */
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;

namespace BaseClasses.Models.FiscalPrinter
{
	public class RateMapping
	{
		private int _stawkaParagonu;
		private string _stawkaDrukarki;

		public RateMapping() : base() { }

		public int StawkaParagonu
		{
			get { return _stawkaParagonu; }
			set { _stawkaParagonu = value; }
		}

		public string StawkaDrukarki
		{
			get { return _stawkaDrukarki; }
			set { _stawkaDrukarki = value; }
		}
	}

	public class RateMappingList : List<RateMapping>
	{
		public RateMappingList() : base() { }

		public string ToXml()
		{
			UniversalXmlSerializer usi = new UniversalXmlSerializer();
			return usi.Serialize(this);
		}

		public static RateMappingList FromXml(string xml)
		{
			// Null or empty text gives null rather than an empty list, so callers must check the
			// result before iterating it.
			if (String.IsNullOrEmpty(xml))
			{
				return null;
			}
			UniversalXmlSerializer usi = new UniversalXmlSerializer();
			return usi.Deserialize<RateMappingList>(xml);
		}
	}
}

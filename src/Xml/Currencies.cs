/*
 * XML-serialization shapes for a currency list. The CURRENCIES root holds LAST_UPDATE text and
 * repeated CURRENCY elements, and each CURRENCY element maps to one Currency.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RalteRia.Data.Xml {
	[XmlRoot("CURRENCIES")]
	public class Currencies {
		[XmlElement("LAST_UPDATE")]
		public string LastUpdate;

		[XmlElement("CURRENCY")]
		public List <Currency> List { get; set; }
	}
	public class Currency {
		[XmlElement("NAME")]
		public string Name {  get; set; }

		[XmlElement("UNIT")]
		public string Unit {  get; set; }

		[XmlElement("CURRENCYCODE")]
		public string Code { get; set; }

		[XmlElement("COUNTRY")]
		public string Country { get; set; }

		/// <summary>
		/// Rate and Change are kept as raw text, so no numeric format is enforced while
		/// deserializing.
		/// </summary>
		[XmlElement("RATE")]
		public string Rate { get; set; }

		[XmlElement("CHANGE")]
		public string Change { get; set; }
	}
}

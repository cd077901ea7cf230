/*
 * Serializable record that pairs a short item id and a channel with raw Xml text.
 */
using System;

namespace RalteRia.Data.Entity {
	[Serializable]
	public class EzInstantBooking {
		public Int16 ItemId { get; set; }
		public string Channel { get; set; }
		public string Xml {  get; set; }
	}
}

/*
 * Serializable record that links a short item id to a channel string.
 */
using System;

namespace RalteRia.Data.Entity {
	[Serializable]
	public class EzWeekendBooking {
		public Int16 ItemId {  get; set; }
		public string Channel { get; set; }
	}
}

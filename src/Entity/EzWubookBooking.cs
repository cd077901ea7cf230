/*
 * Serializable record that carries only a short item id.
 */
using System;

namespace RalteRia.Data.Entity {
	[Serializable]
	public class EzWubookBooking {
		public Int16 ItemId { get; set; }
	}
}

/*
 * Serializable payment record keyed by a string UniqueId, holding a payment count, card text and
 * holder text.
 */
using System;

namespace RalteRia.Data.Entity {
	[Serializable]
	public class EzPayment {
		public string UniqueId { get; set; }
		public int Payments { get; set; }
		public string Card { get; set; }
		public string Holder { get; set; }
	}
}

/*
 * Plain data holders keyed by a short ItemId. EzBcomItem counts as equal to another EzBcomItem
 * with the same ItemId, whatever its Hotel, From or Timestamp.
 */
using System;
using RalteRia.Data.Types;

namespace RalteRia.Data.Common {
	public class EzBcomItem {
		public Int16 ItemId { get; set; }
		public string Hotel { get; set; }
		public DateTime? From { get; set; }
		public DateTime Timestamp { get; set; }
		/// <summary>
		/// Returns false for null and for any object that is not an EzBcomItem.
		/// </summary>
		public override bool Equals(object Obj) {
			EzBcomItem Rec = Obj as EzBcomItem;
			if (Rec == null) return false;
			return Rec.ItemId == ItemId;
		}
	}

	public class EzPopItem {
		public Int16 ItemId { get; set; }
		public bool Refresh {  get; set; }
		public int Counter { get; set; }
		public int RefreshCounter { get; set; }
		public EzStackItemType Type { get; set; }
	}
}

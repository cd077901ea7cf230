/*
 * EzChannelUpd is a serializable record of per-item flags. ChannelInfoExtension passes TimeStamp
 * and Creation through to a ChannelInfo that it creates on first access.
 */
using System;

namespace RalteRia.Data.Entity {
	[Serializable]
	public class EzChannelUpd {
		public Int16 ItemId {  get; set; }
		public bool Delay {  get; set; }
		public bool Refresh {  get; set; }
	}
	public class ChannelInfoExtension {
		private ChannelInfo _Container;
		public ChannelInfo Container {
			// Creates an empty ChannelInfo on demand, so TimeStamp and Creation can be read before
			// any container is assigned. Assigning null only makes the next read build a fresh
			// one.
			get {
				if (_Container == null) _Container = new ChannelInfo ();
				return _Container;
			}
			set {
				_Container = value;
			}
		}
		public string TimeStamp { 
			get { return Container.TimeStamp; }
			set { Container.TimeStamp = value; }
		}
		public string Creation {
			get { return Container.Creation; }
			set { Container.Creation = value; }
		}
	}
	public class ChannelInfo {
		public string TimeStamp { get; set; }
		public string Creation {  get; set; }
	}
}

using System;

namespace RalteRia.Data.Entity {
	[Serializable]
	public class EzChannelUpd {
		public Int16 ItemId {  get; set; }
		public bool Delay {  get; set; }
		public bool Refresh {  get; set; }
	}
	/// <summary>
	/// TimeStamp and Creation are stored in Container, which is created on first read, so these
	/// accessors never see a null container. Setting Container to null is allowed, and the next
	/// read replaces it with a fresh empty one.
	/// </summary>
	public class ChannelInfoExtension {
		private a _Container;
		public a Container {
			get {
				if (_Container == null) _Container = new a ();
				return _Container;
			}
			set {
				_Container = value;
			}
		}
		public string TimeStamp { 
			get { return Container.a1; }
			set { Container.a1 = value; }
		}
		public string Creation {
			get { return Container.a2; }
			set { Container.a2 = value; }
		}
	}
	public class a {
		public string a1 { get; set; }
		public string a2 {  get; set; }
	}
}

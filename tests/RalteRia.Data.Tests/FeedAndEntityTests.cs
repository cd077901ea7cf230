/*
 * Checks that the currency feed deserializes every field as text and that queued entities keep
 * their values. An EzPayment must survive an XML round trip, and ChannelInfoExtension must mirror
 * its fields through Container and hold a fresh one after Container is set to null. Removing an
 * EzBcomItem from a list must match on ItemId.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using RalteRia.Data.Common;
using RalteRia.Data.Entity;
using RalteRia.Data.Xml;
using Xunit;

namespace RalteRia.Data.Tests {
	public class FeedAndEntityTests {
		[Fact]
		public void FeedReadsEveryCurrencyAsText() {
			const string feed = "<CURRENCIES><LAST_UPDATE>2024-06-05</LAST_UPDATE>"
				+ "<CURRENCY><NAME>Yen</NAME><UNIT>100</UNIT><CURRENCYCODE>JPY</CURRENCYCODE><COUNTRY>Japan</COUNTRY><RATE>2.381</RATE><CHANGE>-0.5</CHANGE></CURRENCY>"
				+ "<CURRENCY><NAME>Euro</NAME><UNIT>1</UNIT><CURRENCYCODE>EUR</CURRENCYCODE><COUNTRY>EMU</COUNTRY><RATE></RATE><CHANGE>0</CHANGE></CURRENCY></CURRENCIES>";
			var read = (Currencies)new XmlSerializer(typeof(Currencies)).Deserialize(new StringReader(feed));

			Assert.Equal("2024-06-05", read.LastUpdate);
			Assert.Equal(2, read.List.Count);
			var yen = read.List[0];
			Assert.Equal(new[] { "Yen", "100", "JPY", "Japan", "2.381", "-0.5" }, new[] { yen.Name, yen.Unit, yen.Code, yen.Country, yen.Rate, yen.Change });
			// An empty RATE element reads back as an empty string, not as null.
			Assert.Equal("", read.List[1].Rate);
		}

		[Fact]
		public void QueuedEntitiesKeepTheirValues() {
			var serializer = new XmlSerializer(typeof(EzPayment));
			var text = new StringWriter();
			serializer.Serialize(text, new EzPayment { UniqueId = "u-1", Payments = 3, Card = "4580", Holder = "Dana" });
			var payment = (EzPayment)serializer.Deserialize(new StringReader(text.ToString()));
			Assert.Equal(("u-1", 3, "4580", "Dana"), (payment.UniqueId, payment.Payments, payment.Card, payment.Holder));

			var info = new ChannelInfoExtension { TimeStamp = "2024-06-05T10:00", Creation = "2024-06-01" };
			Assert.Equal(("2024-06-05T10:00", "2024-06-01"), (info.Container.TimeStamp, info.Container.Creation));
			// After Container is cleared, TimeStamp reads null but Container is still non-null, so
			// reading it gives an empty holder rather than null.
			info.Container = null;
			Assert.Null(info.TimeStamp);
			Assert.NotNull(info.Container);

			var items = new List<EzBcomItem> { new EzBcomItem { ItemId = 4, Hotel = "Sea" }, new EzBcomItem { ItemId = 5, Hotel = "Hill" } };
			// Removal matches on ItemId alone. Item 5 is removed even though no Hotel is given,
			// while ItemId 6 with Hotel "Sea" matches nothing.
			Assert.True(items.Remove(new EzBcomItem { ItemId = 5 }));
			Assert.False(items.Remove(new EzBcomItem { ItemId = 6, Hotel = "Sea" }));
			Assert.Equal("Sea", Assert.Single(items).Hotel);
		}
	}
}

/*
 * Round-trips back-office messages and reports through their serializers and checks that their
 * values survive. A request goes through DataContractSerializer, and sub-item lists, room boards,
 * a DataTable response and a dining report go through Json.NET. Each check builds or parses one
 * object, serializes it where needed and reads its fields back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using RalteRia.Data.Request;
using RalteRia.Data.Response;
using Xunit;

namespace RalteRia.Data.Tests {
	public class BackOfficeTests {
		[Fact]
		public void ServiceMessagesAndReportsCrossTheirSerializers() {
			var contract = new DataContractSerializer(typeof(EzServiceRequest));
			var stream = new MemoryStream();
			contract.WriteObject(stream, new EzServiceRequest { Value = "{\"ItemId\":120}" });
			// Rewinds the stream just written; without this, ReadObject would start past the data
			// and fail.
			stream.Position = 0;
			Assert.Equal("{\"ItemId\":120}", ((EzServiceRequest)contract.ReadObject(stream)).Value);

			var subItems = JsonConvert.DeserializeObject<EzSubItems>(JsonConvert.SerializeObject(new EzSubItems { Value = "ok", Results = new List<EzSubItem> { new EzSubItem { iSubItemId = 7, sName = "Suite" } } }));
			Assert.Equal(("ok", "Suite"), (subItems.Value, subItems.Results[0].sName));

			var board = JsonConvert.DeserializeObject<EzRoomsBoard>(JsonConvert.SerializeObject(new EzRoomsBoard { Results = new List<RoomdBoard_Room> { new RoomdBoard_Room { iRoomId = 12, Cells = new List<RoomdBoard_Cell> { new RoomdBoard_Cell { iOrderId = 900 } } } } }));
			// iColSpan is never set, so the expected 1 is the value the cell holds by default
			// after the round trip.
			Assert.Equal((12, 900, 1), (board.Results[0].iRoomId, board.Results[0].Cells[0].iOrderId, board.Results[0].Cells[0].iColSpan));

			var table = new DataTable("Rooms");
			table.Columns.Add("iRoomId", typeof(int));
			table.Columns.Add("sRoomName", typeof(string));
			table.Rows.Add(12, "Garden");
			var tableBack = JsonConvert.DeserializeObject<EzDataTableResponse>(JsonConvert.SerializeObject(new EzDataTableResponse { Value = table }));
			Assert.Equal("Garden", tableBack.Value.Rows[0]["sRoomName"]);

			// Parsed from literal JSON rather than a round trip, so the ISO date text and the
			// numeric meal fields must convert into the report's DateTime and short members.
			var report = JsonConvert.DeserializeObject<EzDiningReport>("{\"Days\":[{\"Date\":\"2024-06-05T00:00:00\",\"Rooms\":[{\"iOrderId\":900,\"sRoomName\":\"Garden\",\"Meals\":[{\"iMealId\":2,\"iAdults\":2,\"sMealDesc\":\"Dinner\"}]}]}]}");
			var room = report.Days[0].Rooms[0];
			Assert.Equal((new DateTime(2024, 6, 5), 900, "Garden"), (report.Days[0].Date, room.iOrderId, room.sRoomName));
			Assert.Equal(((short)2, (short)2, "Dinner"), (room.Meals[0].iMealId, room.Meals[0].iAdults, room.Meals[0].sMealDesc));
		}
	}
}

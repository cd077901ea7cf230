/*
 * Checks how gateway request and reply types map to JSON: which null members a request leaves out,
 * which ones it writes as null, and the different types HasError has in two replies.
 */
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RalteRia.Data.Types;
using Xunit;

namespace RalteRia.Data.Tests {
	public class GatewayTests {
		[Fact]
		public void RequestsDropOnlyIgnoredNullsAndRepliesReadHasErrorByTheirType() {
			var charge = JObject.Parse(JsonConvert.SerializeObject(new ZCreditCommitFullTransactionRequest { TerminalNumber = "0882", TransactionSum = "100.00", CVV = "123" }));
			Assert.Equal("123", (string)charge["CVV"]);
			// CardNumber was left null and is dropped, while the unset J and Password still appear
			// as explicit nulls.
			Assert.Null(charge["CardNumber"]);
			Assert.Equal(JTokenType.Null, charge["J"].Type);
			Assert.Equal(JTokenType.Null, charge["Password"].Type);

			var session = JObject.Parse(JsonConvert.SerializeObject(new ZCreditCreateSessionRequest { Local = "He" }));
			Assert.Equal(new[] { "Key", "Local", "SuccessUrl", "CallbackUrl", "CartItems" }, session.Properties().Select(p => p.Name));

			var reply = JsonConvert.DeserializeObject<ZCreditCommitFullTransactionResponse>("{\"HasError\":true,\"ReturnCode\":\"-80\",\"ReturnMessage\":\"declined\"}");
			Assert.True(reply.HasError);
			Assert.Equal("-80", reply.ReturnCode);

			var created = JsonConvert.DeserializeObject<ZCreditCreateSessionResponse>("{\"HasError\":false,\"Data\":{\"ReturnCode\":0,\"SessionId\":\"ab12\"}}");
			// HasError is a string in the session reply, so JSON false reads back as "false",
			// unlike the bool in the commit reply.
			Assert.Equal("false", created.HasError);
			Assert.Equal("ab12", created.Data.SessionId);
		}
	}
}

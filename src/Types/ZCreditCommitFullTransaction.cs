/*
 * Request and response bodies for a full card transaction, serialized with Newtonsoft.Json.
 * Properties marked NullValueHandling.Ignore are left out of the JSON when null, so a caller fills
 * only the fields a transaction needs. Unmarked properties such as TerminalNumber, Password,
 * TransactionSum and J follow the serializer's own null settings, and by default they are written
 * as null when unset.
 */
using Newtonsoft.Json;

namespace RalteRia.Data.Types {
	public class ZCreditCommitFullTransactionRequest {
		public string TerminalNumber { get; set; }
		public string Password { get; set; }
		/// <summary>
		/// Each card field below is omitted when null. Sending only Track2, or only CardNumber with
		/// ExpDate_MMYY, produces JSON that has just those keys.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Track2 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string CardNumber { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string CVV { get; set; } = null;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string ExpDate_MMYY { get; set; }
		/// <summary>
		/// Kept as a string, so the caller fixes its numeric formatting before serialization.
		/// </summary>
		public string TransactionSum { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string NumberOfPayments { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string FirstPaymentSum { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string OtherPaymentsSum { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string TransactionType { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string CurrencyType { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string CreditType { get; set; }
		public string J { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string IsCustomerPresent { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string AuthNum { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string HolderID { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string ExtraData { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string CustomerName { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string CustomerAddress { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string CustomerEmail { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string PhoneNumber { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string ItemDescription { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string ObeligoAction { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string OriginalZCreditReferenceNumber { get; set; }
	}
	/// <summary>
	/// Every field is a plain string except HasError, which is a bool here, unlike the string
	/// HasError in the token and session responses.
	/// </summary>
	public class ZCreditCommitFullTransactionResponse {
		public bool HasError { get; set; }
		public string ReturnCode { get; set; }
		public string ReturnMessage { get; set; }
		public string CardNumber { get; set; }
		public string ExpDate_MMYY { get; set; }
		public string CardName { get; set; }
		public string CardIssuerCode { get; set; }
		public string CardFinancerCode { get; set; }
		public string CardBrandCode { get; set; }
		public string ReferenceNumber { get; set; }
		public string VoucherNumber { get; set; }
		public string ApprovalNumber { get; set; }
		public string IsTelApprovalNeeded { get; set; }
		public string Token { get; set; }
		public string ClientReciept { get; set; }
		public string SellerReciept { get; set; }
	}
}

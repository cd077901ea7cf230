/*
 * Validation request holding terminal credentials plus Track2, card number and expiry, all as
 * strings.
 */
namespace RalteRia.Data.Types {
	public class ZCreditValidateRequest { // Request
		public string TerminalNumber { get; set; }
		public string Password { get; set; }
		public string Track2 { get; set; }
		public string CardNumber { get; set; }
		public string ExpDate_MMYY { get; set; }
	}
}

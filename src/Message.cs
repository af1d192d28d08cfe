/*
 * Plain message record: body text, an integer importance and a device ID.
 */
namespace WELMELIO
{
	public class Message
	{
		public string messageBody;
		public int importance;
		public string deviceID;
	}
}

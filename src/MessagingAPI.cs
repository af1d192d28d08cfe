// Stands in for the messaging server, which can't be had here: it keeps in memory what that server would hold.
using System.Collections.Generic;

namespace WELMELIO
{
	public class MessagingAPI
	{
		public delegate void MessageArchived(Message message, bool error);
		public static event MessageArchived messageArchived;

		public Dictionary<Message, int> importance = new Dictionary<Message, int>();

		public HashSet<Message> archive = new HashSet<Message>();

		public void SetMessageImporance(Message message)
		{
			importance[message] = message.importance;
		}

		public void ArchiveMessage(Message message)
		{
			bool error = !archive.Add(message);
			if( messageArchived != null )
			{
				messageArchived(message, error);
			}
		}
	}
}

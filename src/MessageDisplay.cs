/*
 * Shows one Message as a UI entry, with its body text, an editable importance and a reply button
 * that appears only when the message has a device ID other than "-1". Viewing raises a static
 * event carrying the message. Importance edits are parsed and sent to the messaging singleton.
 * Archiving asks the singleton to archive, and in list (non-detailed) mode it first subscribes so
 * the entry destroys itself once its own message archives without error.
 */
using UnityEngine;
using UnityEngine.UI;

using System;

namespace WELMELIO
{
	public class MessageDisplay : MonoBehaviour
	{
		public delegate void ShowMessage(Message message);
		public static event ShowMessage showMessage;


		private void MessagingAPI_messageArchived(Message message, bool error)
		{
			// One-shot handler for this entry's own message: it removes itself whatever the outcome,
			// and destroys the entry only when archiving reported no error.
			if (message != myMessage)
			{
				return;
			}
			MessagingAPI.messageArchived -= MessagingAPI_messageArchived;
			if(!error)
			{
				Destroy(gameObject);
			}
		}


		public Message myMessage;

		public Text messageLabel;

		public InputField importanceInput;

		public bool detailedDisplay = false;

		public GameObject replyButton;

		public void SetMessage(Message newMessage)
		{
			if (newMessage != null)
			{
				myMessage = newMessage;

				if( messageLabel != null )
				{
					messageLabel.text = myMessage.messageBody;
				}
				if( importanceInput != null)
				{
					importanceInput.text = myMessage.importance.ToString();
				}

				if (!string.IsNullOrEmpty(newMessage.deviceID) && !newMessage.deviceID.Equals("-1"))
				{
					if(replyButton != null)
					{
						replyButton.SetActive(true);
					}
				}
				else
				{
					if(replyButton != null)
					{
						replyButton.SetActive(false);
					}
				}
			}
		}


		public void ViewMessage()
		{
			// With no subscribers, viewing does nothing.
			if( showMessage != null )
			{
				showMessage(myMessage);
			}
		}

		public void SetImportance(string newValue)
		{
			int importance = -1;
			// Text that does not parse, such as "abc", leaves the stored importance unchanged and
			// sends nothing; "3" stores and sends 3.
			if (int.TryParse(newValue, out importance))
			{
				myMessage.importance = importance;
				Singleton<MessagingAPI>.instance.SetMessageImporance(myMessage);
			}
		}

		public void ArchiveMyMessage()
		{
			if (!detailedDisplay)
			{
				// Subscribing before the call means the handler is attached even if the event
				// fires during ArchiveMessage.
				MessagingAPI.messageArchived += MessagingAPI_messageArchived;

			}
			Singleton<MessagingAPI>.instance.ArchiveMessage(myMessage);
		}
	}
}

// Arguments: body, importance, device ID, new importance text.
using System;
using UnityEngine;
using UnityEngine.UI;
using WELMELIO;

var entry = new MessageDisplay { messageLabel = new Text(), importanceInput = new InputField(), replyButton = new GameObject() };
MessageDisplay.showMessage += viewed => Console.WriteLine("viewed: " + viewed.messageBody);
// int.Parse throws on a non-numeric second argument.
var message = new Message { messageBody = args[0], importance = int.Parse(args[1]), deviceID = args[2] };
entry.SetMessage(message);
Console.WriteLine("label: " + entry.messageLabel.text);
Console.WriteLine("importance: " + entry.importanceInput.text);
Console.WriteLine("reply: " + entry.replyButton.activeSelf);
entry.ViewMessage();
entry.SetImportance(args[3]);
entry.ArchiveMyMessage();
// The static readonly field holds one shared MessagingAPI, so this reads whatever earlier calls
// stored there.
var held = Singleton<MessagingAPI>.instance.importance;
// Message keeps reference equality, so only this same object is found; without an entry the
// brackets stay empty.
Console.WriteLine("held importance: [" + (held.ContainsKey(message) ? held[message].ToString() : "") + "]");
Console.WriteLine("destroyed: " + entry.gameObject.destroyed);

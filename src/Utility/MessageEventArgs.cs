/*
 * Event data carrying an optional text message; HaveMessage is false when that message is null or
 * empty.
 */
using System;

namespace Annonceur.Explorer.Utility
{
    public class MessageEventArgs : EventArgs
    {
        public string Message { get; private set; }
        public bool HaveMessage { get { return !String.IsNullOrEmpty(Message); } }

        public MessageEventArgs()
        {
        }

        public MessageEventArgs(string message)
        {
            Message = message;
        }
    }
}

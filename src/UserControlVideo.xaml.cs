/*
 * Wraps a media element in a WPF user control and reports both a normal end of playback and a
 * playback failure through the single MediaEndedEvent, so a listener handles either outcome in one
 * place.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Annonceur.Explorer.Utility;

namespace Annonceur.Explorer
{
    public partial class UserControlVideo : System.Windows.Controls.UserControl
    {
        public event EventHandler<MessageEventArgs> MediaEndedEvent;

        public UserControlVideo()
        {
            InitializeComponent();
        }

        private void MediaElement_MediaEnded(object sender, RoutedEventArgs e)
        {
            OnMediaEndedEvent(new MessageEventArgs());
        }

        private void MediaElement_MediaFailed(object sender, ExceptionRoutedEventArgs e)
        {
            // A failure carries the exception message, so HaveMessage is true for listeners, while
            // a normal end sends no message.
            OnMediaEndedEvent(new MessageEventArgs(e.ErrorException.Message));
        }

        protected virtual void OnMediaEndedEvent(MessageEventArgs e)
        {
            EventHandler<MessageEventArgs> handler = MediaEndedEvent;
            if (handler != null) handler(this, e);
        }
    }
}

/*
 * Plays a script folder's media in order as a full-window preview. The constructor loads the
 * Script, Shown starts playback, and PlayNext runs again from the timer tick after an image or
 * from the video control's end event after a video. Two fields track the position: the entry index
 * and the number of passes already made on that entry, so each entry repeats NbFois times before
 * the next one starts. The form closes itself after the last entry, on an empty script, or on any
 * playback error, which it first shows in a message box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Annonceur.Explorer.Utility;
using Image = System.Drawing.Image;
using Path = System.IO.Path;

namespace Annonceur.Explorer
{
    public partial class FormPreview : System.Windows.Forms.Form
    {
        private readonly string _scriptFolder;
        private readonly Script _script;

        /// <summary>
        /// Index into _script.Files of the entry being played; reaching Files.Count ends the
        /// preview.
        /// </summary>
        private int _playIndex;
        /// <summary>
        /// Passes done on the current entry; starting at -1 makes the first increment in PlayNext
        /// give 0, the first pass of entry 0.
        /// </summary>
        private int _playCount = -1;

        public FormPreview(string scriptFolder)
            : this()
        {
            _scriptFolder = scriptFolder;

            _script = Script.Load(scriptFolder);

            Text = string.Format("Prévisualisation script \"{0}\"", Path.GetFileName(_scriptFolder));
        }

        /// <summary>
        /// Leaves _script null, so playback needs the folder constructor, which chains here so that
        /// the video end handler is wired in both cases.
        /// </summary>
        public FormPreview()
        {
            InitializeComponent();

            UserControlVideo1.MediaEndedEvent += UserControlVideo1_MediaEndedEvent;
        }

        private void FormPreview_Shown(object sender, EventArgs e)
        {
            if (_script.Files.Count == 0)
            {
                Close();
                return;
            }

            PlayNext();
        }

        private void TimerTempo_Tick(object sender, EventArgs e)
        {
            // Stopped first so that each image advances exactly once; PlayNext restarts the timer
            // if the next entry is also an image.
            TimerTempo.Stop();

            PlayNext();
        }

        private void UserControlVideo1_MediaEndedEvent(object sender, MessageEventArgs e)
        {
            if (e.HaveMessage)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("Erreur\n{0}", e.Message), "Erreur",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                Close();
            }
            else
            {
                PlayNext();
            }
        }

        private XDocument LectureFichier(string fileName)
        {
            return XDocument.Load(fileName);
        }

        private void PlayNext()
        {
            try
            {
                // With NbFois 2 the first two calls give counts 0 and 1 on entry 0, and the third
                // call reaches 2, resets the count to 0 and moves to entry 1. The reset count is
                // not tested against the new entry's NbFois, so an entry reached this way plays at
                // least once.
                if (++_playCount >= _script.Files[_playIndex].NbFois)
                {
                    _playCount = 0;
                    _playIndex++;
                }

                if (_playIndex >= _script.Files.Count)
                {
                    Close();
                    return;
                }

                switch (_script.Files[_playIndex].Type)
                {
                    case ScriptFileType.Image:

                        ElementHost1.Visible = false;

                        // On a repeat the image is already loaded, and only the timer runs again.
                        if (_playCount == 0)
                        {
                            using (var fileStream = new FileStream(Path.Combine(_scriptFolder, _script.Files[_playIndex].Nom), FileMode.Open, FileAccess.Read))
                            {
                                // The file is copied into memory so the FileStream can close at
                                // once; the MemoryStream stays open because an Image built from a
                                // stream needs that stream for its whole lifetime.
                                var memoryStream = new MemoryStream();

                                CopyTo(fileStream, memoryStream);

                                memoryStream.Seek(0, SeekOrigin.Begin);

                                // The old image is disposed only after the PictureBox holds the
                                // new one, so it never paints a disposed image.
                                var previousImage = PictureBoxImage.Image;
                                PictureBoxImage.Image = Image.FromStream(memoryStream);
                                previousImage?.Dispose();
                            }

                            PictureBoxImage.Visible = true;
                        }

                        // Duree is in seconds, so 5 gives 5000 ms. An Interval below 1 makes the
                        // setter throw, and the catch below then reports the error and closes the
                        // form.
                        TimerTempo.Interval = 1000 * _script.Files[_playIndex].Duree;
                        TimerTempo.Start();

                        break;

                    case ScriptFileType.Video:

                        PictureBoxImage.Visible = false;

                        // The source is set only on the first pass; a repeat rewinds the loaded
                        // media to its start, where a clip that has ended would otherwise stay.
                        if (_playCount == 0)
                        {
                            UserControlVideo1.MediaElement.Source = new Uri(Path.Combine(_scriptFolder, _script.Files[_playIndex].Nom));

                            ElementHost1.Visible = true;
                        }
                        else
                        {
                            UserControlVideo1.MediaElement.Position = TimeSpan.Zero;
                        }

                        UserControlVideo1.MediaElement.Play();

                        break;
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("Erreur\n{0}", e.Message), "Erreur",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                Close();
            }
        }

        private void FormPreview_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            
        }

        /// <summary>
        /// Copies in 16 KB chunks until Read returns 0, writing only the bytes actually read; a 40
        /// KB stream takes three writes of 16, 16 and 8 KB.
        /// </summary>
        public static void CopyTo(Stream input, Stream output)
        {
            byte[] buffer = new byte[16*1024];
            int bytesRead;
            while ((bytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, bytesRead);
            }
        }
    }
}

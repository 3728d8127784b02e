/*
 * Shows an OverlayForm at a given screen point on its own thread, which runs the form's message
 * loop until Dispose closes it. Each constructor stores the point and starts a thread on ShowForm,
 * whose background flag and apartment state are read from BlobReader. ShowForm builds the form and
 * skips showing it if Dispose already ran, and the _sync lock on _disposed orders these two paths.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
namespace App.Controls
{
    public sealed class PopupHost : IDisposable
    {
        private Form _form;
        private readonly object _sync = new object();
        private bool _disposed;
        private System.Drawing.Point _location;
        public PopupHost(System.Drawing.Point location)
        {
            _location = location;
            Thread thread = new Thread(new ThreadStart(ShowForm));
            thread.IsBackground = BlobReader.ReadInt32(8564) != 0;
            thread.SetApartmentState((System.Threading.ApartmentState)BlobReader.ReadInt32(8568));
            thread.Start();
        }
        public PopupHost(System.Drawing.Point location, Image image)
        {
            _location = location;
            _image = image;
            Thread thread = new Thread(new ThreadStart(ShowForm));
            thread.IsBackground = BlobReader.ReadInt32(8572) != 0;
            thread.SetApartmentState((System.Threading.ApartmentState)BlobReader.ReadInt32(8576));
            thread.Start();
        }
        /// <summary>
        /// Static, so the second constructor changes the image for every later popup; when it is
        /// null, ShowForm uses the parameterless OverlayForm.
        /// </summary>
        private static System.Drawing.Image _image = Properties.Resources.Placeholder;
        public void Dispose()
        {
            lock (_sync)
            {
                _disposed = true;
            }
            try
            {
                if (_form != null)
                {
                    // Invoke disposes the form on its owning thread, ending Application.Run there;
                    // any exception is swallowed.
                    object e = _form.Invoke(new MethodInvoker(CloseForm));
                    _form.Dispose();
                }
            }
            catch (System.Exception)
            {
            }
        }
        private void CloseForm()
        {
            _form.Dispose();
        }
        private void ShowForm()
        {
            if (_image != null)
            {
                _form = new OverlayForm(_image);
            }
            else
            {
                _form = new OverlayForm();
            }
            lock (_sync)
            {
                if (_disposed)
                {
                    _form.Dispose();
                    return;
                }
            }
            _form.StartPosition = (System.Windows.Forms.FormStartPosition)BlobReader.ReadInt32(8556);
            _form.Location = _location;
            _form.TopMost = BlobReader.ReadInt32(8560) != 0;
            // Blocks this thread in the form's message loop until the form is disposed.
            Application.Run(_form);
        }
    }
}

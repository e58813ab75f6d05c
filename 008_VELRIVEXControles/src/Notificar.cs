/*
 * Builds a borderless, topmost 320x90 window with an icon, a bold title and a message.
 * `mostrarVentana` is the only way to create one, and it shows the window without a dialog. The
 * timer is configured in the constructor but starts only in `OnShown`, so the countdown begins
 * once the window is on screen. Its Tick closes the form, and `OnFormClosed` then disposes the
 * timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELRIVEX.Notificaciones
{
    public static class message
    {
        /// <summary>Milisegundos que queda visible una notificación.</summary>
        public static int SMS_Time_WaitTime = 3000;
    }

    /// <summary>
    /// Notificación en la esquina inferior derecha de la pantalla: no toma el foco ni espera al
    /// usuario, y se cierra sola pasado el tiempo indicado.
    /// </summary>
    public class Notificar : Form
    {
        /// <summary>
        /// `Ok` and `Confirmacion` both show the system information icon; `Warning` and
        /// `Exclamacion` both show the system warning icon.
        /// </summary>
        public enum Imagen
        {
            Ok,
            Confirmacion,
            Warning,
            Exclamacion
        }

        /// <summary>
        /// This is the Windows Forms timer, so Tick runs on the UI thread and can call Close
        /// directly.
        /// </summary>
        private readonly Timer timer = new Timer();

        private Notificar(string titulo, string mensaje, Imagen imagen, int tiempo)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.White;
            Size = new Size(320, 90);
            Rectangle pantalla = Screen.PrimaryScreen.WorkingArea;
            // Keeps a 10 px margin inside the primary screen's working area. For a 1920x1040
            // working area, the location is (1920-320-10, 1040-90-10) = (1590, 940).
            Location = new Point(pantalla.Right - Width - 10, pantalla.Bottom - Height - 10);

            PictureBox icono = new PictureBox();
            icono.Image = (imagen == Imagen.Ok || imagen == Imagen.Confirmacion ? SystemIcons.Information : SystemIcons.Warning).ToBitmap();
            icono.SizeMode = PictureBoxSizeMode.CenterImage;
            icono.SetBounds(10, 10, 40, 70);

            Label lblTitulo = new Label();
            lblTitulo.Text = titulo;
            lblTitulo.Font = new Font(Font, FontStyle.Bold);
            lblTitulo.SetBounds(60, 10, 250, 20);

            Label lblMensaje = new Label();
            lblMensaje.Text = mensaje;
            lblMensaje.SetBounds(60, 32, 250, 50);

            Controls.Add(icono);
            Controls.Add(lblTitulo);
            Controls.Add(lblMensaje);

            // A Windows Forms timer rejects an interval below 1, so a zero or negative tiempo
            // becomes 1 ms and the window closes almost at once.
            timer.Interval = Math.Max(1, tiempo);
            timer.Tick += (sender, e) => Close();
        }

        /// <summary>
        /// Returning true lets the notification appear without taking focus from the window the
        /// user is working in.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            timer.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The timer is owned by this form and is not used after close, so it is released here.
            timer.Dispose();
            base.OnFormClosed(e);
        }

        public static void mostrarVentana(string titulo, string mensaje, Imagen imagen, int tiempo)
        {
            // `Show` is not modal and sets no owner, so this returns immediately. The form stays
            // alive until its own timer closes it.
            new Notificar(titulo, mensaje, imagen, tiempo).Show();
        }
    }
}

/*
 * Tests the on-screen keyboard button on two screens. On Prompt, two clicks must leave exactly one
 * osk process running. On Clave_Operacion, with osk.exe moved out of the base directory, a click
 * must show one message box and start no process. Windows are opened and clicked on the shared Ui
 * thread.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using VELRIVEX.Ambrosia.V1._5.SB;
using Xunit;

namespace VELRIVEX.Ambrosia.Tests
{
    public class TecladoTests
    {
        private static Process[] Teclados()
        {
            return Process.GetProcesses().Where(p =>
            {
                // ProcessName throws InvalidOperationException for a process that has already
                // exited, so that process counts as no keyboard.
                try { return p.ProcessName == "osk"; }
                catch (System.InvalidOperationException) { return false; }
            }).ToArray();
        }

        [Fact]
        public void The_keyboard_button_starts_the_keyboard_once_and_then_restores_it()
        {
            foreach (Process p in Teclados()) p.Kill();
            // The button reads the name of every process: it must meet none that is still ending.
            for (int i = 0; i < 100 && Teclados().Length > 0; i++) Thread.Sleep(100);
            Prompt prompt = Ui.Run(() => { Prompt f = new Prompt(); f.Show(); return f; });
            try
            {
                Ui.Run(() => Ui.Click(prompt, "btn_teclado"));
                // Waits at most 100 × 100 ms, ten seconds, for the started process to appear.
                for (int i = 0; i < 100 && Teclados().Length == 0; i++) Thread.Sleep(100);
                Assert.Single(Teclados());

                Ui.Run(() => Ui.Click(prompt, "btn_teclado"));
                // A fixed pause gives a second process time to show. Still one osk means the click
                // reused the running keyboard.
                Thread.Sleep(1500);
                Assert.Single(Teclados());
            }
            finally
            {
                Ui.Run(() => prompt.Close());
                foreach (Process p in Teclados()) p.Kill();
            }

            // Without the keyboard program the password window says so and goes on.
            string osk = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "osk.exe");
            // The finally block moves the file back, so later runs still find it.
            File.Move(osk, osk + ".aparte");
            // Clears earlier message boxes and handlers, so the single-message check counts only
            // this click.
            Ui.Limpiar();
            Clave_Operacion clave = Ui.Run(() => { Clave_Operacion f = new Clave_Operacion(); f.Show(); return f; });
            try
            {
                Ui.Run(() => Ui.Click(clave, "btn_teclado"));
                Assert.Single(Ui.Mensajes);
                Assert.Empty(Teclados());
            }
            finally
            {
                File.Move(osk + ".aparte", osk);
                Ui.Run(() => clave.Close());
            }
        }
    }
}

/*
 * Runs a command script kept next to the executable in a new visible console window, and shows an
 * error dialog if the script is missing or cannot be started.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

class Program
{
    [STAThread]
    static void Main()
    {
        // Using the executable's folder rather than the current directory finds the script however
        // the launcher is started.
        string base_dir = AppDomain.CurrentDomain.BaseDirectory;
        string batch_file = Path.Combine(base_dir, "Start_script_no_move.cmd");

        if (!File.Exists(batch_file))
        {
            MessageBox.Show("File not found: Start_script_no_move.cmd", "Critical Error", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return;
        }

        try
        {
            // The /c switch closes the console once the script ends. cmd drops the outer quotes, so
            // the inner ones keep a path containing spaces or parentheses as one argument.
            ProcessStartInfo start_info = new ProcessStartInfo
            {
                FileName = "cmd.exe",
                Arguments = "/c \"\"" + batch_file + "\"\"",
                WorkingDirectory = base_dir,
                UseShellExecute = true,
                WindowStyle = ProcessWindowStyle.Normal,
            };

            // The launcher does not wait for the script; disposing only releases the process
            // handle, so the script keeps running after the launcher exits.
            using (Process.Start(start_info))
            {
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Unable to launch the tool: " + ex.Message, "Execution Error", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
    }
}

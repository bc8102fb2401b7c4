/*
 * Drives Form1 through its controls and public methods, checking which scripts it lists and runs.
 * Script writes small shell scripts that append their working folder to a shared log. The number
 * of log lines shows how many scripts ran, and each line shows the folder it ran from. Each search
 * test works in a fresh random folder under the temp path.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1
{
    public class Form1Tests
    {
        [Fact]
        public void LoadFillsPathWithStartupPath()
        {
            using (Form1 form = new Form1())
            {
                // Showing the form raises its Load event, which is when tb_path is expected to
                // hold the startup folder.
                form.Show();
                Assert.Equal(Application.StartupPath, form.Controls["tb_path"].Text);
            }
        }

        // Makes an executable script that appends its working folder to log.
        static void Script(string path, string log)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "#!/bin/sh\npwd >> '" + log + "'\n");
            // The scripts need chmod +x before they can be started directly, and WaitForExit makes
            // sure the mode change is done before they run.
            System.Diagnostics.Process.Start("chmod", "+x '" + path + "'").WaitForExit();
        }

        [Fact]
        public void ListsAndRunsEachMatchingScriptFromItsFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string log = Path.Combine(root, "log");
            Script(Path.Combine(root, "a", "b", "x删除临时文件.sh"), log);
            Script(Path.Combine(root, "c", "删除临时文件.sh"), log);
            Script(Path.Combine(root, "c", "other.sh"), log);
            using (Form1 form = new Form1())
            {
                form.Director(root);
                form.open_bat();
                string[] listed = ((ListBox)form.Controls["lbx"]).Items.Cast<object>().Select(o => o.ToString()).ToArray();
                // Only the two names ending in 删除临时文件.sh are expected, one at each depth; other.sh
                // is left out. Ordinal sorting puts folder a before c, because list order is not
                // checked here.
                Assert.Equal(new[] { Path.Combine(root, "a", "b", "x删除临时文件.sh"), Path.Combine(root, "c", "删除临时文件.sh") }, listed.OrderBy(p => p, StringComparer.Ordinal));
                // Left unsorted on purpose: the log must match list order, with one line per
                // script and each script run from its own folder.
                Assert.Equal(listed.Select(Path.GetDirectoryName), File.ReadAllLines(log));
            }
            Directory.Delete(root, true);
        }

        [Fact]
        public void EachClickListsAndRunsOnlyItsOwnSearch()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string log = Path.Combine(root, "log");
            Script(Path.Combine(root, "s", "删除临时文件.sh"), log);
            Directory.CreateDirectory(Path.Combine(root, "none"));
            using (Form1 form = new Form1())
            using (Timer closer = new Timer { Interval = 200 })
            {
                // Closes the 处理完成 box that each click shows.
                closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray()) f.Close(); };
                closer.Start();
                form.Show();
                Button run = (Button)form.Controls["btn_find"];
                form.Controls["tb_path"].Text = Path.Combine(root, "s");
                run.PerformClick();
                // A second click on the same folder must run its one script once more, not twice,
                // so the log reaches 2 lines.
                run.PerformClick();
                Assert.Equal(2, File.ReadAllLines(log).Length);
                form.Controls["tb_path"].Text = Path.Combine(root, "none");
                run.PerformClick();
                Assert.Equal(2, File.ReadAllLines(log).Length);
                Assert.Empty(((ListBox)form.Controls["lbx"]).Items);
                form.Controls["tb_path"].Text = Path.Combine(root, "missing");
                // A missing folder must run nothing and must not throw out of the click.
                run.PerformClick();
                Assert.Equal(2, File.ReadAllLines(log).Length);
            }
            Directory.Delete(root, true);
        }
    }
}

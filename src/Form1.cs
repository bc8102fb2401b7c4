using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
        public void btn_find_Click(object sender, EventArgs e)
        {
            // Director must fill lbx before open_bat runs it. lbx is emptied first, so each click
            // lists and runs only what this search finds.
            lbx.Items.Clear();
            try
            {
                Director(tb_path.Text);
            }
            catch (Exception ex)
            {
                // The search failed, as on an empty, missing or unreadable path: say why, run nothing.
                MessageBox.Show(ex.Message);
                return;
            }
            open_bat();
            MessageBox.Show("处理完成");
        }

        private void RunBat(string batPath)
        {  
            Process p = new Process();
            FileInfo fileInfo = new FileInfo(batPath);
            // Each script runs from its own folder, so relative paths inside it resolve there.
            p.StartInfo.WorkingDirectory = fileInfo.Directory.FullName;
            p.StartInfo.FileName = batPath;
            p.StartInfo.CreateNoWindow = false;
            p.Start();
            // This blocks the UI thread until the script exits, so scripts run one at a time in
            // list order.
            p.WaitForExit();
            p.Dispose();
        }

        //依次运行列表中的文件
        public void open_bat()
        {
            for (int i=0;i<lbx.Items.Count;i++)
            {
                RunBat(lbx.Items[i].ToString());
            }
            
        }

        //递归查找目录下文件名包含“删除临时文件”的文件
        public void Director(string dir)
        {
            DirectoryInfo d = new DirectoryInfo(dir);
            // This throws if the path is empty, missing or unreadable; a subfolder that denies
            // access is skipped below and the search goes on.
            foreach (FileSystemInfo fsInfo in d.GetFileSystemInfos())
            {
           
                if (fsInfo is DirectoryInfo)     //判断是否为文件夹
                {
                    try
                    {
                        Director(fsInfo.FullName);//递归调用
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                }
                else
                {
                    Console.WriteLine(fsInfo.FullName);//输出文件的全路径   
                    if (fsInfo.Name.IndexOf("删除临时文件")!=-1)    //判定文件名是否包含“删除临时文件”
                    {
                        lbx.Items.Add(fsInfo.FullName); //将文件添加到listbox中
                    }
                }
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            string path = Application.StartupPath;  //获取应用程序当前目录的绝对路径
            tb_path.AppendText(path);          //往路径中添加目录
        }

    }
}

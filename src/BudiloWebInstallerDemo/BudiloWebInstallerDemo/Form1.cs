/*
 * Lets the user pick a folder, then installs the program into it and launches it. Browse fills the
 * path box, which turns the install button on. Install downloads the program, its settings, sound
 * and help files, and adds startup and right-click menu entries in the registry. Finish then
 * starts the program. The path box text is the install folder for every step, so all file paths
 * and registry commands are built from it.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using Microsoft.Win32;
namespace BudiloWebInstaller {
	public partial class Form1 : Form {
		public Form1() {
			InitializeComponent();
		}

		/// <summary>
		/// Only an OK result copies the folder into the path box; setting Text raises TextChanged,
		/// which turns on the install button.
		/// </summary>
		private void button1_Click(object sender, EventArgs e) {
			if(folderBrowserDialog1.ShowDialog()==DialogResult.OK) {
				textBox1.Text=folderBrowserDialog1.SelectedPath;
			}
		}

		/// <summary>
		/// Every step runs one after another on the UI thread. Disabling the inputs first keeps the
		/// path from changing partway through.
		/// </summary>
		private void button2_Click(object sender,EventArgs e) {
			button2.Enabled=false;
			textBox1.Enabled=false;
			button1.Enabled=false;

			if(textBox1.Text[textBox1.Text.Length-1]=='\\') {
				textBox1.Text.Remove(textBox1.Text.Length - 1);
			}
			if(!System.IO.Directory.Exists(textBox1.Text)) {
				System.IO.Directory.CreateDirectory(textBox1.Text);
			}
			// The Data subfolder must exist before budilo.wav is saved into it.
			System.IO.Directory.CreateDirectory(textBox1.Text+"\\Data");
			WebClient wc=new WebClient();
			// Each file is deleted before its download, so any older copy is replaced.
			if(System.IO.File.Exists(textBox1.Text+"\\budilo.exe")) System.IO.File.Delete(textBox1.Text+"\\budilo.exe");
			wc.DownloadFile("https://fendemex.example/products/budilo/budilodemo.exe",textBox1.Text+"\\budilo.exe");
			// Nine finished steps add 10 each, reaching 90; the last step sets the bar to 100.
			progressBar1.Value+=10;

			if(System.IO.File.Exists(textBox1.Text+"\\settings.ini")) System.IO.File.Delete(textBox1.Text+"\\settings.ini");
			wc.DownloadFile("https://fendemex.example/products/budilo/settings.ini",textBox1.Text+"\\settings.ini");
			progressBar1.Value+=10;
			if(System.IO.File.Exists(textBox1.Text+"\\settings2.ini")) System.IO.File.Delete(textBox1.Text+"\\settings2.ini");
			wc.DownloadFile("https://fendemex.example/products/budilo/settings2.ini",textBox1.Text+"\\settings2.ini");
			progressBar1.Value+=10;
			if(System.IO.File.Exists(textBox1.Text+"\\settings3.ini")) System.IO.File.Delete(textBox1.Text+"\\settings3.ini");
			wc.DownloadFile("https://fendemex.example/products/budilo/settings3.ini",textBox1.Text+"\\settings3.ini");
			progressBar1.Value+=10;
			if(!System.IO.Directory.Exists(textBox1.Text+"\\Data"))
				System.IO.Directory.CreateDirectory(textBox1.Text+"\\Data");

			progressBar1.Value+=10;

			if(System.IO.File.Exists(textBox1.Text+"\\Data\\budilo.wav")) System.IO.File.Delete(textBox1.Text+"\\Data\\budilo.wav");
			wc.DownloadFile("https://fendemex.example/products/budilo/data/budilo.wav",textBox1.Text+"\\Data\\budilo.wav");
			progressBar1.Value+=10;

			if(System.IO.File.Exists(textBox1.Text+"\\help1.pdf")) System.IO.File.Delete(textBox1.Text+"\\help1.pdf");
			wc.DownloadFile("https://fendemex.example/products/budilo/help1.pdf",textBox1.Text+"\\help1.pdf");

			RegistryKey RegistryKey1;
			// The Run key under LocalMachine starts the program at logon. The path is quoted so
			// spaces in the folder survive.
			RegistryKey1=Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run",true);
			RegistryKey1.SetValue("Budilo","\""+textBox1.Text+"\\budilo.exe\"");
			progressBar1.Value+=10;

			// The "*" key adds the menu entry for every file type; its command runs the program
			// with argument 1.
			RegistryKey1=Registry.ClassesRoot.CreateSubKey("*\\Shell\\Budilo");
			RegistryKey1.SetValue("","Create desktop note");
			progressBar1.Value+=10;
			RegistryKey1=Registry.ClassesRoot.CreateSubKey("*\\Shell\\Budilo\\Command");
			RegistryKey1.SetValue("","\""+textBox1.Text+"\\budilo.exe\" 1");
			progressBar1.Value+=10;

			// MUIVerb gives the desktop menu label, and Position Top lists it first.
			RegistryKey1=Registry.ClassesRoot.CreateSubKey("DesktopBackground\\Shell\\Budilo");
			RegistryKey1.SetValue("MUIVerb","Create desktop note");
			RegistryKey1.SetValue("Position","Top");
			RegistryKey1=Registry.ClassesRoot.CreateSubKey("DesktopBackground\\Shell\\Budilo\\command");
			RegistryKey1.SetValue("","\""+textBox1.Text+"\\budilo.exe\" 1");

			RegistryKey1=Registry.ClassesRoot.CreateSubKey("Directory\\Background\\Shell\\Budilo");
			RegistryKey1.SetValue("","Create desktop note");
			RegistryKey1=Registry.ClassesRoot.CreateSubKey("Directory\\Background\\Shell\\Budilo\\command");
			RegistryKey1.SetValue("","\""+textBox1.Text+"\\budilo.exe\" 1");
			progressBar1.Value=100;
			// Finish is turned on only after every step has run.
			button3.Enabled=true;
		}

		private void button3_Click(object sender, EventArgs e) {
			// The form is hidden, not closed.
			System.Diagnostics.Process.Start(textBox1.Text+"\\budilo.exe");
			this.Hide();
		}

		private void textBox1_TextChanged(object sender, EventArgs e) {
			// The install button stays off while the path is empty.
			if(textBox1.Text.Length==0) {
				button2.Enabled=false;
			} else {
				button2.Enabled=true;
			}
		}
	}
}

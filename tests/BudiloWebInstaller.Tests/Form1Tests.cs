/*
 * Drives the installer window through its named controls as a user would, then checks control
 * state, the installed files against the served copies, and the Run and shell-menu registry
 * entries. Each install uses a fresh folder under a random GUID, so runs share no files.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
namespace BudiloWebInstaller {
	public class Form1Tests {
		/// <summary>
		/// Walks five levels up from the test binary folder; served names are appended directly, so
		/// the trailing slash matters.
		/// </summary>
		static readonly string Server=Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"../../../../../stubs/fendemex/products/budilo/");

		static Form1 Open() {
			Form1 form=new Form1();
			form.Show();
			return form;
		}

		static Form1 Install(string path) {
			Form1 form=Open();
			form.Controls["textBox1"].Text=path;
			((Button)form.Controls["button2"]).PerformClick();
			return form;
		}

		static string NewFolder() {
			return Path.Combine(Path.GetTempPath(),Guid.NewGuid().ToString(),"Budilo Notes");
		}

		[Fact]
		public void PathFieldEnablesInstallOnlyWithAPath() {
			Form1 form=Open();
			form.Controls["textBox1"].Text="/tmp/Budilo";
			Assert.True(form.Controls["button2"].Enabled);
			form.Controls["textBox1"].Text="";
			Assert.False(form.Controls["button2"].Enabled);
		}

		[Fact]
		public void BrowsePutsThePickedFolderIntoThePathField() {
			Form1 form=Open();
			FolderBrowserDialog dialog=(FolderBrowserDialog)typeof(Form1).GetField("folderBrowserDialog1",BindingFlags.NonPublic|BindingFlags.Instance).GetValue(form);
			dialog.SelectedPath="/tmp";
			Timer timer=new Timer();
			// The Browse click blocks while the dialog is open; this tick polls the newest form
			// and accepts it once an accept button appears.
			timer.Tick+=delegate {
				Form open=Application.OpenForms[Application.OpenForms.Count-1];
				if(open.AcceptButton!=null) {
					timer.Stop();
					open.AcceptButton.PerformClick();
				}
			};
			timer.Start();
			((Button)form.Controls["button1"]).PerformClick();
			Assert.Equal("/tmp",form.Controls["textBox1"].Text);
			Assert.True(form.Controls["button2"].Enabled);
		}

		[Fact]
		public void AgreeAndInstallLaysTheFilesAndRegistersBudilo() {
			string path=NewFolder();
			// A second install into the same folder must still complete over the existing files.
			for(int i=0;i<2;i++) {
				Form1 form=Install(path);
				Assert.Equal(100,((ProgressBar)form.Controls["progressBar1"]).Value);
				Assert.True(form.Controls["button3"].Enabled);
			}
			string[] files={"budilo.exe","settings.ini","settings2.ini","settings3.ini","Data/budilo.wav","help1.pdf"};
			// Pairs by index with the installed names, e.g. budilodemo.exe lands as budilo.exe.
			string[] served={"budilodemo.exe","settings.ini","settings2.ini","settings3.ini","data/budilo.wav","help1.pdf"};
			for(int i=0;i<files.Length;i++) {
				Assert.Equal(File.ReadAllBytes(Server+served[i]),File.ReadAllBytes(Path.Combine(path,files[i])));
			}
			string exe="\""+path+"\\budilo.exe\"";
			Assert.Equal(exe,Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run").GetValue("Budilo"));
			foreach(string menu in new[] {"*\\Shell\\Budilo","DesktopBackground\\Shell\\Budilo","Directory\\Background\\Shell\\Budilo"}) {
				RegistryKey key=Registry.ClassesRoot.OpenSubKey(menu);
				// The desktop background entry keeps its label under MUIVerb, the others under the
				// default value.
				Assert.Equal("Create desktop note",key.GetValue(menu.StartsWith("Desktop")?"MUIVerb":""));
				Assert.Equal(exe+" 1",key.OpenSubKey("command").GetValue(""));
			}
			Assert.Equal("Top",Registry.ClassesRoot.OpenSubKey("DesktopBackground\\Shell\\Budilo").GetValue("Position"));
		}

		[Fact]
		public void FinishStartsBudiloAndHidesTheInstaller() {
			Form1 form=Install(NewFolder());
			((Button)form.Controls["button3"]).PerformClick();
			Assert.False(form.Visible);
		}
	}
}

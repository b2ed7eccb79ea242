/*
 * Drives the configuration dialog through its controls the way a user would, then checks the
 * Apache text box, the bound text boxes and the error marks. SetUp makes a fresh temporary folder,
 * makes it the current folder and shows the dialog, so the defaults are expected under it;
 * TearDown disposes the dialog and deletes the folder. Helpers find controls by name, raise KeyUp
 * by reflection after typing, read the private error provider, and answer the file chooser from a
 * timer.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using NUnit.Framework;

namespace FastBBSConfig
{

/*
 * ダイアログの仕事を、利用者と同じ操作で試す。
 */
[TestFixture]
public class BBSConfigDialogTest
{
	private string dir_;
	private BBSConfigDialog dialog_;

	[SetUp]
	public void open()
	{
		dir_ = Path.Combine(Path.GetTempPath(), "fastbbs-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir_);
		// The tests expect the dialog's defaults beneath this folder, so it becomes current before
		// the dialog is built.
		Directory.SetCurrentDirectory(dir_);
		dialog_ = new BBSConfigDialog();
		dialog_.Show();
		// Lets the shown form process its pending messages before the first test step.
		Application.DoEvents();
	}

	[TearDown]
	public void close()
	{
		dialog_.Dispose();
		// Moves off dir_ first, because a folder that is the current directory cannot be removed
		// on Windows.
		Directory.SetCurrentDirectory(Path.GetTempPath());
		Directory.Delete(dir_, true);
	}

	private Control find(string name)
	{
		// Searches nested controls too; a missing name throws IndexOutOfRangeException instead of
		// returning null.
		return dialog_.Controls.Find(name, true)[0];
	}

	private string config()
	{
		return find("apache_config_textTextBox").Text;
	}

	private void showTab(int index)
	{
		((TabControl)find("configTabControl")).SelectedIndex = index;
		Application.DoEvents();
	}

	// 入力して、キーを離したときと同じく KeyUp を起こす。
	private void type(string name, string text)
	{
		Control box = find(name);
		box.Text = text;
		// OnKeyUp is protected, so reflection calls it; setting Text alone does not raise KeyUp.
		typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance)
		.Invoke(box, new object[] { new KeyEventArgs(Keys.End) });
		Application.DoEvents();
	}

	private string error(string name)
	{
		// The error provider is a private field of the dialog named errorProvider. GetError
		// returns an empty string for a control with no error.
		ErrorProvider errorProvider = (ErrorProvider)typeof(BBSConfigDialog)
		.GetField("errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog_);
		return errorProvider.GetError(find(name));
	}

	private string makeFile(string name)
	{
		string path = Path.Combine(dir_, name);
		// Creates any missing parent folders, so names such as Apache/bin/Apache.exe work; the
		// file is left empty.
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		File.WriteAllText(path, "");
		return path;
	}

	[Test]
	public void opensWithDefaultsUnderStartFolder()
	{
		StringAssert.Contains("LoadModule fast_bbs_module \"" + Path.Combine(dir_, "mod_fast_bbs.so") + "\"", config());
		StringAssert.Contains("FastBBSDataDirPath \"" + Path.Combine(dir_, "data") + "\"", config());
		StringAssert.Contains("FastBBSIndexTmplPath \"" + Path.Combine(dir_, "index.htm") + "\"", config());
		Assert.AreEqual(Path.Combine(dir_, "data"), find("dataDirPathTextBox").Text);
	}

	[Test]
	public void typedFolderAndTemplateChangeConfigAndMarkMissing()
	{
		showTab(1);
		type("dataDirPathTextBox", dir_);
		StringAssert.Contains("FastBBSDataDirPath \"" + dir_ + "\"", config());
		Assert.AreEqual("", error("dataDirPathTextBox"));
		type("dataDirPathTextBox", dir_ + "-missing");
		StringAssert.Contains("FastBBSDataDirPath \"" + dir_ + "-missing\"", config());
		Assert.AreNotEqual("", error("dataDirPathTextBox"));

		showTab(2);
		string template = makeFile("top.htm");
		type("indexTmplPathTextBox", template);
		StringAssert.Contains("FastBBSIndexTmplPath \"" + template + "\"", config());
		Assert.AreEqual("", error("indexTmplPathTextBox"));
		type("indexTmplPathTextBox", dir_);
		Assert.AreNotEqual("", error("indexTmplPathTextBox"));
	}

	[Test]
	public void validUrlSetsPathAndInvalidKeepsIt()
	{
		type("baseUrlTextBox", "http://example.com/forum/");
		// 入力中は末尾の / を残し、続けて打てる。欄を離れる (タブを替える) と消える。
		Assert.AreEqual("http://example.com/forum/", find("baseUrlTextBox").Text);
		Assert.AreEqual("/forum", find("pathTextBox").Text);
		showTab(1);
		Assert.AreEqual("http://example.com/forum", find("baseUrlTextBox").Text);
		StringAssert.Contains("<Location \"/forum\">", config());
		StringAssert.Contains("FastBBSBaseUrl \"http://example.com/forum\"", config());
		Assert.AreEqual("", error("baseUrlTextBox"));

		// An unparsable URL is marked and leaves the earlier path in place.
		type("baseUrlTextBox", "example");
		Assert.AreNotEqual("", error("baseUrlTextBox"));
		Assert.AreEqual("/forum", find("pathTextBox").Text);
	}

	// 参照で開いたファイル選択を、名前を入れて開く、または取り消す。
	private void browse(string buttonName, string chosen)
	{
		// The timer is started before the click so that its ticks run inside the chooser's modal
		// message loop and can close it.
		Timer timer = new Timer();
		timer.Interval = 100;
		timer.Tick += delegate(object sender, EventArgs e)
		{
			// Any open form other than dialog_ is taken to be the chooser. While none is open the
			// tick does nothing and the timer keeps firing every 100 ms.
			foreach(Form form in Application.OpenForms)
			{
				if(form == dialog_)
				{
					continue;
				}
				foreach(Control control in form.Controls)
				{
					ComboBox comboBox = control as ComboBox;
					// The editable combo box is the file name field. With chosen null nothing is
					// typed and Cancel is clicked.
					if(comboBox != null && comboBox.DropDownStyle == ComboBoxStyle.DropDown && chosen != null)
					{
						comboBox.Text = chosen;
					}
				}
				// Stopped before clicking, so a later tick cannot reach another form.
				timer.Stop();
				((Button)(chosen == null ? form.CancelButton : form.AcceptButton)).PerformClick();
				return;
			}
		};
		timer.Start();
		((Button)find(buttonName)).PerformClick();
		Application.DoEvents();
	}

	[Test]
	public void browseChoiceLandsInBoxAndConfigAndCancelKeepsIt()
	{
		showTab(2);
		string template = makeFile("thread list.htm");
		browse("threadTmplPathButton", template);
		Assert.AreEqual(template, find("threadTmplPathTextBox").Text);
		StringAssert.Contains("FastBBSThreadTmplPath \"" + template + "\"", config());
		Assert.AreEqual("", error("threadTmplPathTextBox"));

		browse("threadTmplPathButton", null);
		Assert.AreEqual(template, find("threadTmplPathTextBox").Text);
	}

	[Test]
	public void apacheAndImagemagickFoldersNeedTheirFiles()
	{
		// レジストリに Apache がなく欄が空でも、フォルダを開くボタンで落ちない。
		type("apachePathTextBox", "");
		((ToolStrip)find("menuToolStrip")).Items["apacheStripButton"].PerformClick();

		// Apache/bin/Apache.exe gives dir_/Apache, a folder whose bin holds Apache.exe. dir_
		// itself has no bin, so the second entry is marked.
		string apacheDir = Path.GetDirectoryName(Path.GetDirectoryName(makeFile("Apache/bin/Apache.exe")));
		type("apachePathTextBox", apacheDir);
		Assert.AreEqual("", error("apachePathTextBox"));
		type("apachePathTextBox", dir_);
		Assert.AreNotEqual("", error("apachePathTextBox"));

		// The ImageMagick folder is accepted when it holds CORE_RL_Magick++_.dll and marked when
		// it does not, as with apacheDir.
		string magickDll = makeFile("ImageMagick/CORE_RL_Magick++_.dll");
		type("imagemagickPathTextBox", Path.GetDirectoryName(magickDll));
		Assert.AreEqual("", error("imagemagickPathTextBox"));
		StringAssert.Contains("LoadFile \"" + magickDll + "\"", config());
		type("imagemagickPathTextBox", apacheDir);
		Assert.AreNotEqual("", error("imagemagickPathTextBox"));
	}

	[Test]
	public void bothCopyButtonsPutTheConfigOnTheClipboard()
	{
		type("baseUrlTextBox", "http://example.com/copied");
		((Button)find("copyButton")).PerformClick();
		Assert.AreEqual(config(), Clipboard.GetText());
		StringAssert.Contains("/copied", Clipboard.GetText());

		// Puts other text on the clipboard first, so the toolbar button must write the config
		// itself.
		Clipboard.SetText("old");
		((ToolStrip)find("menuToolStrip")).Items["copyToolStripButton"].PerformClick();
		Assert.AreEqual(config(), Clipboard.GetText());
	}
}

}

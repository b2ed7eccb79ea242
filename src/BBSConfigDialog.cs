/*
 * A Windows Forms dialog gathers the paths and base URL that the mod_fast_bbs Apache module needs
 * and shows the resulting Apache configuration text, which can be copied to the clipboard. One
 * BBSConfig object, seeded with the current directory and the ImageMagick folder read from the
 * registry, is the data source of a BindingSource that most text boxes are bound to. Browse
 * buttons write a chosen path straight into that object, call ResetBindings so the boxes reread
 * it, and then rerun validation. Validating handlers only set or clear ErrorProvider messages and
 * never cancel. Validation runs on load, after every key release and on tab change, with typing_
 * marking the key-release runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

using Microsoft.Win32;

namespace FastBBSConfig
{

/*
 * mod_fast_bbs 設定情報生成ダイアログ。
 * 設定をクリップボードへコピー可能。
 */
public class BBSConfigDialog : System.Windows.Forms.Form
{
	/// <summary>
	/// The one configuration object behind every binding, assigned once in the constructor.
	/// Handlers that write its properties directly must call ResetBindings(false) afterwards, or
	/// the bound boxes keep showing the old values.
	/// </summary>
	private BBSConfig bbsConfig;
	// KeyUp から検証している間 true
	private bool typing_;

	/// <summary>
	/// Owns the BindingSource and ErrorProvider created in InitializeComponent, and Dispose
	/// releases them.
	/// </summary>
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.TabControl configTabControl;
	private System.Windows.Forms.TabPage tabPage1;
	private System.Windows.Forms.TabPage tabPage2;
	private System.Windows.Forms.BindingSource bbsConfigBindingSource;
	private System.Windows.Forms.TextBox fileDirPathTextBox;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.TextBox apache_config_textTextBox;
	private System.Windows.Forms.TabPage tabPage3;
	private System.Windows.Forms.TextBox indexTmplPathTextBox;
	private System.Windows.Forms.TextBox postThreadTmplPathTextBox;
	private System.Windows.Forms.TextBox threadTmplPathTextBox;
	private System.Windows.Forms.TextBox commentTmplPathTextBox;
	private System.Windows.Forms.Button commentTmplPathButton;
	private System.Windows.Forms.Button indexTmplPathButton;
	private System.Windows.Forms.ErrorProvider errorProvider;
	private System.Windows.Forms.TextBox dataDirPathTextBox;
	private System.Windows.Forms.Label fileDirPathLabel;
	private System.Windows.Forms.Label tempDirPathLabel;
	private System.Windows.Forms.Label indexTmplPathLabel;
	private System.Windows.Forms.Label commentTmplPathLabel;
	private System.Windows.Forms.Label threadTmplPathLabel;
	private System.Windows.Forms.Label postThreadTmplPathLabel;
	private System.Windows.Forms.Button threadTmplPathButton;
	private System.Windows.Forms.Button tempDirPathButton;
	private System.Windows.Forms.Button fileDirPathButton;
	private System.Windows.Forms.Button dataDirPathButton;
	private System.Windows.Forms.ToolStrip menuToolStrip;
	private System.Windows.Forms.ToolStripButton copyToolStripButton;
	private System.Windows.Forms.TextBox javascriptDirPathTextBox;
	private System.Windows.Forms.TextBox stylesheetDirPathTextBox;
	private System.Windows.Forms.TextBox imageDirPathTextBox;
	private System.Windows.Forms.Button javascriptDirPathButton;
	private System.Windows.Forms.Button stylesheetDirPathButton;
	private System.Windows.Forms.Button imageDirPathButton;
	private System.Windows.Forms.Label dataDirPathLabel;
	private System.Windows.Forms.Label imageDirPathLabel;
	private System.Windows.Forms.Label stylesheetDirPathLabel;
	private System.Windows.Forms.Label javascriptDirPathLabel;
	private System.Windows.Forms.TextBox tempDirPathTextBox;
	private System.Windows.Forms.Label imagemagickPathLabel;
	private System.Windows.Forms.Label apachePathLabel;
	private System.Windows.Forms.TextBox imagemagickPathTextBox;
	private System.Windows.Forms.TextBox apachePathTextBox;
	private System.Windows.Forms.GroupBox groupBox2;
	private System.Windows.Forms.Button imagemagickPathButton;
	private System.Windows.Forms.Button apachePathButton;
	private System.Windows.Forms.GroupBox groupBox3;
	private System.Windows.Forms.TextBox pathTextBox;
	private System.Windows.Forms.TextBox baseUrlTextBox;
	private System.Windows.Forms.Button copyButton;
	private System.Windows.Forms.Label baseUrlLabel;
	private System.Windows.Forms.Button modulePathButton;
	private System.Windows.Forms.TextBox modulePathTextBox;
	private System.Windows.Forms.Label modulePathLabel;
	private System.Windows.Forms.ToolStripButton apacheStripButton;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
	private System.Windows.Forms.ToolStripButton helpStripButton;

	// フォルダ名バリデータ
	private class FolderPathValidator
	{
		/// <summary>
		/// Only the label's text is used, to name the field in the error message. setValidator
		/// creates one validator per text box.
		/// </summary>
		private readonly System.Windows.Forms.Label label_;
		private readonly System.Windows.Forms.ErrorProvider errorProvider_;
		public FolderPathValidator(
		System.Windows.Forms.Label label,
		System.Windows.Forms.ErrorProvider errorProvider
		)
		{
			label_ = label;
			errorProvider_ = errorProvider;
		}

		/// <summary>
		/// Shows an error on the sending box when its text is not an existing directory and clears
		/// it otherwise. Empty text fails, because Directory.Exists returns false for an empty
		/// string. Cancel is never set, so focus can still leave a box that shows an error.
		/// </summary>
		public void validate(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string folderPath = (sender as System.Windows.Forms.TextBox).Text;
			if(! Directory.Exists(folderPath))
			{
				errorProvider_.SetError(
				sender as System.Windows.Forms.TextBox,
				"「" + label_.Text + "」で指定されたフォルダは存在しません"
				);
				return;
			}
			errorProvider_.SetError(
			sender as System.Windows.Forms.TextBox,
			null
			);
		}
	}

	// ファイル名バリデータ
	private class FilePathValidator
	{
		private readonly System.Windows.Forms.Label label_;
		private readonly System.Windows.Forms.ErrorProvider errorProvider_;
		public FilePathValidator(
		System.Windows.Forms.Label label,
		System.Windows.Forms.ErrorProvider errorProvider
		)
		{
			label_ = label;
			errorProvider_ = errorProvider;
		}

		/// <summary>
		/// Works like the folder check but uses File.Exists, so a path to a directory is flagged as
		/// well.
		/// </summary>
		public void validate(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string filePath = (sender as System.Windows.Forms.TextBox).Text;
			if(! File.Exists(filePath))
			{
				errorProvider_.SetError(
				sender as System.Windows.Forms.TextBox,
				"「" + label_.Text + "」で指定されたファイルは存在しません"
				);
				return;
			}
			errorProvider_.SetError(
			sender as System.Windows.Forms.TextBox,
			null
			);
		}
	}

	/// <summary>
	/// Reads ServerRoot from the first subkey listed under HKLM\Software\Apache Group\Apache. If
	/// the key is missing, OpenSubKey returns null and the next call throws; with no subkeys the
	/// [0] index throws. Either exception is swallowed and "" is returned, so the dialog still
	/// opens without Apache installed.
	/// </summary>
	private static string getApacheDir()
	{
		string path = @"Software\Apache Group\Apache";
		string name = "ServerRoot";
		string result = "";
		try
		{
			using(RegistryKey parent = Registry.LocalMachine.OpenSubKey(path))
			using(RegistryKey child = parent.OpenSubKey(parent.GetSubKeyNames()[0]))
			{
				result = (string)child.GetValue(name);
			}
		}
		catch(Exception)
		{
		}
		return result;
	}

	/// <summary>
	/// Reads LibPath from HKLM\Software\ImageMagick\Current. A missing key makes GetValue throw on
	/// null, and the catch returns "", which becomes the initial ImageMagick path in BBSConfig.
	/// </summary>
	private static string getImagemagickDir()
	{
		string path = @"Software\ImageMagick\Current";
		string name = "LibPath";
		string result = "";
		try
		{
			RegistryKey parent = Registry.LocalMachine.OpenSubKey(path);
			result = (string)parent.GetValue(name);
			parent.Close();
		}
		catch(Exception)
		{
		}
		return result;
	}

	//バリデータ登録
	private void setValidator()
	{
		// フォルダ名テストを登録
		dataDirPathTextBox .Validating += new System.ComponentModel.CancelEventHandler
		( new FolderPathValidator(dataDirPathLabel, errorProvider) .validate );
		// Each box gets its own validator instance holding its own label, so an error message
		// names the field it belongs to.
		fileDirPathTextBox .Validating += new System.ComponentModel.CancelEventHandler
		( new FolderPathValidator(fileDirPathLabel, errorProvider) .validate );
		tempDirPathTextBox .Validating += new System.ComponentModel.CancelEventHandler
		( new FolderPathValidator(tempDirPathLabel, errorProvider) .validate );
		imageDirPathTextBox .Validating += new System.ComponentModel.CancelEventHandler
		( new FolderPathValidator(imageDirPathLabel, errorProvider) .validate );
		stylesheetDirPathTextBox .Validating += new System.ComponentModel.CancelEventHandler
		( new FolderPathValidator(stylesheetDirPathLabel, errorProvider) .validate );
		javascriptDirPathTextBox .Validating += new System.ComponentModel.CancelEventHandler
		( new FolderPathValidator(javascriptDirPathLabel, errorProvider) .validate );
		// ファイル名テストを登録
		indexTmplPathTextBox .Validating += new System.ComponentModel.CancelEventHandler
		( new FilePathValidator(indexTmplPathLabel, errorProvider) .validate );
		commentTmplPathTextBox .Validating += new System.ComponentModel.CancelEventHandler
		( new FilePathValidator(commentTmplPathLabel, errorProvider) .validate );
		threadTmplPathTextBox .Validating += new System.ComponentModel.CancelEventHandler
		( new FilePathValidator(threadTmplPathLabel, errorProvider) .validate );
		postThreadTmplPathTextBox .Validating += new System.ComponentModel.CancelEventHandler
		( new FilePathValidator(postThreadTmplPathLabel, errorProvider) .validate );
	}

	// コンストラクタ
	public BBSConfigDialog(
	)
	{
		// InitializeComponent must run first, because setValidator and the DataSource assignment
		// below both need the controls and the BindingSource to exist.
		InitializeComponent();

		setValidator();

		// Replacing the designer's DataSource, typeof(BBSConfig), with this instance makes every
		// bound box show and edit this object.
		bbsConfig =
		new BBSConfig(Directory.GetCurrentDirectory(), getImagemagickDir());

		bbsConfigBindingSource.DataSource = bbsConfig;

		// The Apache box has no binding, so it is filled directly. An empty registry result leaves
		// it empty, and its validator then flags it.
		apachePathTextBox.Text = getApacheDir();
		
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
	}

	/// <summary>
	/// All browse handlers follow one pattern. A null result means the dialog was cancelled and
	/// nothing changes. Otherwise the value goes into bbsConfig, ResetBindings(false) makes every
	/// bound box reread its property, and ValidateChildren refreshes the error icons for the new
	/// value.
	/// </summary>
	private void modulePathButton_Click(object sender, System.EventArgs e)
	{
		string path = chooseModuleFile(modulePathLabel, modulePathTextBox.Text);
		if(path == null)
		{
			return;
		}
		bbsConfig.modulePath = path;
		bbsConfigBindingSource.ResetBindings(false);
		ValidateChildren();
	}

	/// <summary>
	/// Unlike the other browse handlers, this one writes to the unbound text box itself, because
	/// bbsConfig has no Apache path field here.
	/// </summary>
	private void apachePathButton_Click(object sender, System.EventArgs e)
	{
		string path = chooseFolder(apachePathLabel, apachePathTextBox.Text);
		if(path == null)
		{
			return;
		}
		apachePathTextBox.Text = path;
		bbsConfigBindingSource.ResetBindings(false);
		ValidateChildren();
	}

	private void imagemagickPathButton_Click(object sender, System.EventArgs e)
	{
		string path = chooseFolder(imagemagickPathLabel, imagemagickPathTextBox.Text);
		if(path == null)
		{
			return;
		}
		bbsConfig.imagemagickPath = path;
		bbsConfigBindingSource.ResetBindings(false);
		ValidateChildren();
	}

	private void indexTmplPathButton_Click(object sender, System.EventArgs e)
	{
		string path = chooseTemplateFile(indexTmplPathLabel, indexTmplPathTextBox.Text);
		if(path == null)
		{
			return;
		}
		bbsConfig.indexTmplPath = path;
		bbsConfigBindingSource.ResetBindings(false);
		ValidateChildren();
	}

	private void commentTmplPathButton_Click(object sender, System.EventArgs e)
	{
		string path = chooseTemplateFile(commentTmplPathLabel, commentTmplPathTextBox.Text);
		if(path == null)
		{
			return;
		}
		bbsConfig.commentTmplPath = path;
		bbsConfigBindingSource.ResetBindings(false);
		ValidateChildren();
	}

	private void threadTmplPathButton_Click(object sender, System.EventArgs e)
	{
		string path = chooseTemplateFile(threadTmplPathLabel, threadTmplPathTextBox.Text);
		if(path == null)
		{
			return;
		}
		bbsConfig.threadTmplPath = path;
		bbsConfigBindingSource.ResetBindings(false);
		ValidateChildren();
	}

	private void postThreadTmplPathButton_Click(object sender, System.EventArgs e)
	{
		string path = chooseTemplateFile(postThreadTmplPathLabel, postThreadTmplPathTextBox.Text);
		if(path == null)
		{
			return;
		}
		bbsConfig.postThreadTmplPath = path;
		bbsConfigBindingSource.ResetBindings(false);
		ValidateChildren();
	}

	private void dataDirPathButton_Click(object sender, System.EventArgs e)
	{
		string path = chooseFolder(dataDirPathLabel, dataDirPathTextBox.Text);
		if(path == null)
		{
			return;
		}
		bbsConfig.dataDirPath = path;
		bbsConfigBindingSource.ResetBindings(false);
		ValidateChildren();
	}

	private void fileDirPathButton_Click(object sender, System.EventArgs e)
	{
		string path = chooseFolder(fileDirPathLabel, fileDirPathTextBox.Text);
		if(path == null)
		{
			return;
		}
		bbsConfig.fileDirPath = path;
		bbsConfigBindingSource.ResetBindings(false);
		ValidateChildren();
	}

	private void tempDirPathButton_Click(object sender, System.EventArgs e)
	{
		string path = chooseFolder(tempDirPathLabel, tempDirPathTextBox.Text);
		if(path == null)
		{
			return;
		}
		bbsConfig.tempDirPath = path;
		bbsConfigBindingSource.ResetBindings(false);
		ValidateChildren();
	}

	private void imageDirPathButton_Click(object sender, System.EventArgs e)
	{
		string path = chooseFolder(imageDirPathLabel, imageDirPathTextBox.Text);
		if(path == null)
		{
			return;
		}
		bbsConfig.imageDirPath = path;
		bbsConfigBindingSource.ResetBindings(false);
		ValidateChildren();
	}

	private void stylesheetDirPathButton_Click(object sender, System.EventArgs e)
	{
		string path = chooseFolder(stylesheetDirPathLabel, stylesheetDirPathTextBox.Text);
		if(path == null)
		{
			return;
		}
		bbsConfig.stylesheetDirPath = path;
		bbsConfigBindingSource.ResetBindings(false);
		ValidateChildren();
	}

	private void javascriptDirPathButton_Click(object sender, System.EventArgs e)
	{
		string path = chooseFolder(javascriptDirPathLabel, javascriptDirPathTextBox.Text);
		if(path == null)
		{
			return;
		}
		bbsConfig.javascriptDirPath = path;
		bbsConfigBindingSource.ResetBindings(false);
		ValidateChildren();
	}

	// 「設定を全てコピー」ボタン
	private void copyButton_Click(object sender, System.EventArgs e)
	{
		// Copies apacheConfigText as it stands, even while error icons are showing.
		System.Windows.Forms.Clipboard.SetText(bbsConfig.apacheConfigText);
	}

	/// <summary>
	/// Opens the Apache folder text as typed in Explorer through the "explore" verb. A folder that
	/// does not exist, such as the empty text when the registry has no Apache, is not opened.
	/// </summary>
	private void apacheStripButton_Click(object sender, System.EventArgs e)
	{
		if(! Directory.Exists(apachePathTextBox.Text))
		{
			return;
		}
		ProcessStartInfo pi = new ProcessStartInfo();
		pi.FileName = apachePathTextBox.Text;
		pi.Verb = "explore";
		Process.Start(pi);
	}

	private void helpStripButton_Click(object sender, System.EventArgs e)
	{
		// Process.Start with a URL passes it to the shell, which opens the manual in the default
		// browser.
		Process.Start("http://bbs-manual.example/mod_fast_bbs/apache-win.htm");
	}

	// コピー「全て設定をコピー」メニュー
	private void copyToolStripButton_Click(object sender, System.EventArgs e)
	{
		// Copies the same text as copyButton_Click, so the toolbar button and the large button
		// behave the same.
		System.Windows.Forms.Clipboard.SetText(bbsConfig.apacheConfigText);
	}

	/// <summary>
	/// Starts at the current text and returns the chosen file, or null on cancel. The filter
	/// matches only files named exactly mod_fast_bbs.so, and CheckFileExists keeps the dialog open
	/// when the name typed does not exist.
	/// </summary>
	private string chooseModuleFile(System.Windows.Forms.Label label, string currentFile)
	{
		System.Windows.Forms.OpenFileDialog openFileDialog =
		new System.Windows.Forms.OpenFileDialog();
		openFileDialog.Title = label.Text + "を選択してください";
		openFileDialog.CheckFileExists = true;
		openFileDialog.FileName = currentFile;
		openFileDialog.Filter = "モジュール(mod_fast_bbs.so)|mod_fast_bbs.so";
		openFileDialog.FilterIndex = 0;
		if(  openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
		{
			return null;
		}
		return openFileDialog.FileName;
	}

	/// <summary>
	/// Starts browsing at the current text and returns the selected folder, or null on cancel.
	/// </summary>
	private string chooseFolder(System.Windows.Forms.Label label, string currentFolder)
	{
		System.Windows.Forms.FolderBrowserDialog folderChooser =
		new System.Windows.Forms.FolderBrowserDialog();
		folderChooser.Description = label.Text + "を選択してください";
		folderChooser.SelectedPath = currentFolder;
		if(folderChooser.ShowDialog() != System.Windows.Forms.DialogResult.OK)
		{
			return null;
		}
		return folderChooser.SelectedPath;
	}

	/// <summary>
	/// Same as chooseModuleFile, but the filter offers any *.htm file.
	/// </summary>
	private string chooseTemplateFile(System.Windows.Forms.Label label, string currentFile)
	{
		System.Windows.Forms.OpenFileDialog openFileDialog =
		new System.Windows.Forms.OpenFileDialog();
		openFileDialog.Title = label.Text + "を選択してください";
		openFileDialog.CheckFileExists = true;
		openFileDialog.FileName = currentFile;
		openFileDialog.Filter = "テンプレートファイル(*.htm)|*.htm";
		openFileDialog.FilterIndex = 0;
		if(  openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
		{
			return null;
		}
		return openFileDialog.FileName;
	}

	/// <summary>
	/// Checks only that the file exists; its name is not checked, so any existing file clears the
	/// error.
	/// </summary>
	private void modulePathTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		string path = (sender as System.Windows.Forms.TextBox).Text;
		if( ! File.Exists(path))
		{
			errorProvider.SetError(
			sender as System.Windows.Forms.TextBox,
			"「" + modulePathLabel.Text + "」が正しくありません"
			);
			return;
		}
		errorProvider.SetError(
		sender as System.Windows.Forms.TextBox,
		null
		);
	}

	/// <summary>
	/// The folder counts as valid only when it contains bin\Apache.exe; for example, "C:\Apache2"
	/// is checked as "C:\Apache2\bin\Apache.exe". Empty text combines to the relative
	/// "bin\Apache.exe", which is looked up under the current directory.
	/// </summary>
	private void apachePathTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		string path = (sender as System.Windows.Forms.TextBox).Text;
		string apacheExePath = Path.Combine(Path.Combine(path, "bin"), "Apache.exe");
		if( ! File.Exists(apacheExePath))
		{
			errorProvider.SetError(
			sender as System.Windows.Forms.TextBox,
			"「" + apachePathLabel.Text + "」が正しくありません"
			);
			return;
		}
		errorProvider.SetError(
		sender as System.Windows.Forms.TextBox,
		null
		);
	}

	/// <summary>
	/// The folder is accepted only if CORE_RL_Magick++_.dll sits directly inside it.
	/// </summary>
	private void imagemagickPathTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		string path = (sender as System.Windows.Forms.TextBox).Text;
		if( ! File.Exists(Path.Combine(path, "CORE_RL_Magick++_.dll")))
		{
			errorProvider.SetError(
			sender as System.Windows.Forms.TextBox,
			"「" + imagemagickPathLabel.Text + "」が正しくありません"
			);
			return;
		}
		errorProvider.SetError(
		sender as System.Windows.Forms.TextBox,
		null
		);
	}

	/// <summary>
	/// Only http or https URLs with at least one path segment after the host match. An optional
	/// port and one trailing slash are allowed. Group 1 is the URL without the trailing slash, and
	/// group 2 is the path from its first slash.
	/// </summary>
	private void baseUrlTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		string fullUrl = (sender as System.Windows.Forms.TextBox).Text;
		Regex baseURLRegex = new Regex(@"^(https?://(?:[\w.-]+\.)*(?:[\w.-]+)(?::\d+)?(/(?:(?:[\w.-])+/)*(?:(?:[\w.-])+)))/?$");
		Match match = baseURLRegex.Match(fullUrl);
		if( ! match.Success)
		{
			errorProvider.SetError(
			sender as System.Windows.Forms.TextBox,
			"「" + baseUrlLabel.Text + "」が正しくありません"
			);
			return;
		}
		// 入力中に書き戻すと末尾の / が消え、キャレットも先頭に戻るので、欄を離れたときに書く
		if( ! typing_)
		{
			bbsConfig.baseUrl = match.Groups[1] .ToString();
		}
		// ドメイン名部分を消去する
		bbsConfig.path = match.Groups[2] .ToString();

		// When the match fails, the method returns earlier, so baseUrl and path keep their last
		// accepted values while the error is shown.
		errorProvider.SetError(
		sender as System.Windows.Forms.TextBox,
		null
		);
	}

	#region "エラー表示 とりけし"
	//ダイアログのロードイベントにバインド。
	//最初にエラーを表示させる

	private void BBSConfigDialog_Load(object sender, System.EventArgs e)
	{
		ValidateChildren();
	}

	/// <summary>
	/// Wired to every editable box and to the form itself. The flag is true only during this
	/// synchronous ValidateChildren call, which lets baseUrlTextBox_Validating tell a keystroke run
	/// from leaving the box.
	/// </summary>
	private void textBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		typing_ = true;
		ValidateChildren();
		typing_ = false;
	}

	/// <summary>
	/// Reruns validation when the tab changes, so the icons on the newly shown page reflect the
	/// current values.
	/// </summary>
	private void configTabControl_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		ValidateChildren();
	}
	#endregion

	/// <summary>
	/// Disposing components releases the BindingSource and ErrorProvider that were created with it.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if(disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout. Most text boxes bind Text to the BBSConfig property of the same name with
	/// formatting enabled. pathTextBox and the configuration text box are read-only views of
	/// bbsConfig. postThreadTmplPathButton is a local, so only its Click handler reaches it
	/// afterwards.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Windows.Forms.Button postThreadTmplPathButton;
		System.Windows.Forms.Label pathLabel;
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BBSConfigDialog));
		this.modulePathLabel = new System.Windows.Forms.Label();
		this.baseUrlLabel = new System.Windows.Forms.Label();
		this.stylesheetDirPathLabel = new System.Windows.Forms.Label();
		this.javascriptDirPathLabel = new System.Windows.Forms.Label();
		this.tempDirPathTextBox = new System.Windows.Forms.TextBox();
		this.bbsConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
		this.dataDirPathLabel = new System.Windows.Forms.Label();
		this.imageDirPathLabel = new System.Windows.Forms.Label();
		this.fileDirPathLabel = new System.Windows.Forms.Label();
		this.tempDirPathLabel = new System.Windows.Forms.Label();
		this.indexTmplPathLabel = new System.Windows.Forms.Label();
		this.commentTmplPathLabel = new System.Windows.Forms.Label();
		this.threadTmplPathLabel = new System.Windows.Forms.Label();
		this.postThreadTmplPathLabel = new System.Windows.Forms.Label();
		this.configTabControl = new System.Windows.Forms.TabControl();
		this.tabPage1 = new System.Windows.Forms.TabPage();
		this.groupBox2 = new System.Windows.Forms.GroupBox();
		this.modulePathButton = new System.Windows.Forms.Button();
		this.modulePathTextBox = new System.Windows.Forms.TextBox();
		this.imagemagickPathButton = new System.Windows.Forms.Button();
		this.apachePathButton = new System.Windows.Forms.Button();
		this.apachePathTextBox = new System.Windows.Forms.TextBox();
		this.apachePathLabel = new System.Windows.Forms.Label();
		this.imagemagickPathLabel = new System.Windows.Forms.Label();
		this.imagemagickPathTextBox = new System.Windows.Forms.TextBox();
		this.groupBox3 = new System.Windows.Forms.GroupBox();
		this.pathTextBox = new System.Windows.Forms.TextBox();
		this.baseUrlTextBox = new System.Windows.Forms.TextBox();
		this.tabPage2 = new System.Windows.Forms.TabPage();
		this.javascriptDirPathButton = new System.Windows.Forms.Button();
		this.stylesheetDirPathButton = new System.Windows.Forms.Button();
		this.imageDirPathButton = new System.Windows.Forms.Button();
		this.javascriptDirPathTextBox = new System.Windows.Forms.TextBox();
		this.stylesheetDirPathTextBox = new System.Windows.Forms.TextBox();
		this.imageDirPathTextBox = new System.Windows.Forms.TextBox();
		this.tempDirPathButton = new System.Windows.Forms.Button();
		this.fileDirPathButton = new System.Windows.Forms.Button();
		this.dataDirPathButton = new System.Windows.Forms.Button();
		this.dataDirPathTextBox = new System.Windows.Forms.TextBox();
		this.fileDirPathTextBox = new System.Windows.Forms.TextBox();
		this.tabPage3 = new System.Windows.Forms.TabPage();
		this.threadTmplPathButton = new System.Windows.Forms.Button();
		this.commentTmplPathButton = new System.Windows.Forms.Button();
		this.indexTmplPathButton = new System.Windows.Forms.Button();
		this.postThreadTmplPathTextBox = new System.Windows.Forms.TextBox();
		this.threadTmplPathTextBox = new System.Windows.Forms.TextBox();
		this.commentTmplPathTextBox = new System.Windows.Forms.TextBox();
		this.indexTmplPathTextBox = new System.Windows.Forms.TextBox();
		this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.apache_config_textTextBox = new System.Windows.Forms.TextBox();
		this.menuToolStrip = new System.Windows.Forms.ToolStrip();
		this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
		this.apacheStripButton = new System.Windows.Forms.ToolStripButton();
		this.copyButton = new System.Windows.Forms.Button();
		this.helpStripButton = new System.Windows.Forms.ToolStripButton();
		this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		postThreadTmplPathButton = new System.Windows.Forms.Button();
		pathLabel = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)(this.bbsConfigBindingSource)).BeginInit();
		this.configTabControl.SuspendLayout();
		this.tabPage1.SuspendLayout();
		this.groupBox2.SuspendLayout();
		this.groupBox3.SuspendLayout();
		this.tabPage2.SuspendLayout();
		this.tabPage3.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
		this.groupBox1.SuspendLayout();
		this.menuToolStrip.SuspendLayout();
		this.SuspendLayout();
		//
		// postThreadTmplPathButton
		//
		postThreadTmplPathButton.Location = new System.Drawing.Point(384, 144);
		postThreadTmplPathButton.Name = "postThreadTmplPathButton";
		postThreadTmplPathButton.Size = new System.Drawing.Size(56, 23);
		postThreadTmplPathButton.TabIndex = 11;
		postThreadTmplPathButton.Text = "参照";
		postThreadTmplPathButton.UseVisualStyleBackColor = true;
		postThreadTmplPathButton.Click += new System.EventHandler(this.postThreadTmplPathButton_Click);
		//
		// pathLabel
		//
		pathLabel.AutoSize = true;
		pathLabel.Location = new System.Drawing.Point(8, 56);
		pathLabel.Name = "pathLabel";
		pathLabel.Size = new System.Drawing.Size(70, 12);
		pathLabel.TabIndex = 2;
		pathLabel.Text = "掲示板のパス";
		//
		// modulePathLabel
		//
		this.modulePathLabel.AutoSize = true;
		this.modulePathLabel.Location = new System.Drawing.Point(8, 16);
		this.modulePathLabel.Name = "modulePathLabel";
		this.modulePathLabel.Size = new System.Drawing.Size(119, 12);
		this.modulePathLabel.TabIndex = 6;
		this.modulePathLabel.Text = "mod_fast_bbs.so のパス";
		//
		// baseUrlLabel
		//
		this.baseUrlLabel.AutoSize = true;
		this.baseUrlLabel.Location = new System.Drawing.Point(8, 16);
		this.baseUrlLabel.Name = "baseUrlLabel";
		this.baseUrlLabel.Size = new System.Drawing.Size(77, 12);
		this.baseUrlLabel.TabIndex = 0;
		this.baseUrlLabel.Text = "掲示板の URL";
		this.baseUrlLabel.Validating += new System.ComponentModel.CancelEventHandler(this.baseUrlTextBox_Validating);
		//
		// stylesheetDirPathLabel
		//
		this.stylesheetDirPathLabel.AutoSize = true;
		this.stylesheetDirPathLabel.Location = new System.Drawing.Point(8, 168);
		this.stylesheetDirPathLabel.Name = "stylesheetDirPathLabel";
		this.stylesheetDirPathLabel.Size = new System.Drawing.Size(104, 12);
		this.stylesheetDirPathLabel.TabIndex = 12;
		this.stylesheetDirPathLabel.Text = "スタイルシートフォルダ";
		//
		// javascriptDirPathLabel
		//
		this.javascriptDirPathLabel.AutoSize = true;
		this.javascriptDirPathLabel.Location = new System.Drawing.Point(8, 208);
		this.javascriptDirPathLabel.Name = "javascriptDirPathLabel";
		this.javascriptDirPathLabel.Size = new System.Drawing.Size(81, 12);
		this.javascriptDirPathLabel.TabIndex = 15;
		this.javascriptDirPathLabel.Text = "スクリプトフォルダ";
		//
		// tempDirPathTextBox
		//
		this.tempDirPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bbsConfigBindingSource, "tempDirPath", true));
		this.tempDirPathTextBox.Location = new System.Drawing.Point(8, 104);
		this.tempDirPathTextBox.Name = "tempDirPathTextBox";
		this.tempDirPathTextBox.Size = new System.Drawing.Size(360, 19);
		this.tempDirPathTextBox.TabIndex = 7;
		this.tempDirPathTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		//
		// bbsConfigBindingSource
		//
		this.bbsConfigBindingSource.DataSource = typeof(BBSConfig);
		//
		// dataDirPathLabel
		//
		this.dataDirPathLabel.AutoSize = true;
		this.dataDirPathLabel.Location = new System.Drawing.Point(8, 8);
		this.dataDirPathLabel.Name = "dataDirPathLabel";
		this.dataDirPathLabel.Size = new System.Drawing.Size(120, 12);
		this.dataDirPathLabel.TabIndex = 0;
		this.dataDirPathLabel.Text = "データを保存するフォルダ";
		//
		// imageDirPathLabel
		//
		this.imageDirPathLabel.AutoSize = true;
		this.imageDirPathLabel.Location = new System.Drawing.Point(8, 128);
		this.imageDirPathLabel.Name = "imageDirPathLabel";
		this.imageDirPathLabel.Size = new System.Drawing.Size(64, 12);
		this.imageDirPathLabel.TabIndex = 9;
		this.imageDirPathLabel.Text = "画像フォルダ";
		//
		// fileDirPathLabel
		//
		this.fileDirPathLabel.AutoSize = true;
		this.fileDirPathLabel.Location = new System.Drawing.Point(8, 48);
		this.fileDirPathLabel.Name = "fileDirPathLabel";
		this.fileDirPathLabel.Size = new System.Drawing.Size(150, 12);
		this.fileDirPathLabel.TabIndex = 3;
		this.fileDirPathLabel.Text = "添付ファイルを保存するフォルダ";
		//
		// tempDirPathLabel
		//
		this.tempDirPathLabel.AutoSize = true;
		this.tempDirPathLabel.Location = new System.Drawing.Point(8, 88);
		this.tempDirPathLabel.Name = "tempDirPathLabel";
		this.tempDirPathLabel.Size = new System.Drawing.Size(150, 12);
		this.tempDirPathLabel.TabIndex = 6;
		this.tempDirPathLabel.Text = "一時ファイルを保存するフォルダ";
		//
		// indexTmplPathLabel
		//
		this.indexTmplPathLabel.AutoSize = true;
		this.indexTmplPathLabel.Location = new System.Drawing.Point(8, 8);
		this.indexTmplPathLabel.Name = "indexTmplPathLabel";
		this.indexTmplPathLabel.Size = new System.Drawing.Size(123, 12);
		this.indexTmplPathLabel.TabIndex = 0;
		this.indexTmplPathLabel.Text = "トップページのテンプレート";
		//
		// commentTmplPathLabel
		//
		this.commentTmplPathLabel.AutoSize = true;
		this.commentTmplPathLabel.Location = new System.Drawing.Point(8, 48);
		this.commentTmplPathLabel.Name = "commentTmplPathLabel";
		this.commentTmplPathLabel.Size = new System.Drawing.Size(145, 12);
		this.commentTmplPathLabel.TabIndex = 3;
		this.commentTmplPathLabel.Text = "スレッド毎ページのテンプレート";
		//
		// threadTmplPathLabel
		//
		this.threadTmplPathLabel.AutoSize = true;
		this.threadTmplPathLabel.Location = new System.Drawing.Point(8, 88);
		this.threadTmplPathLabel.Name = "threadTmplPathLabel";
		this.threadTmplPathLabel.Size = new System.Drawing.Size(157, 12);
		this.threadTmplPathLabel.TabIndex = 6;
		this.threadTmplPathLabel.Text = "スレッド一覧ページのテンプレート";
		//
		// postThreadTmplPathLabel
		//
		this.postThreadTmplPathLabel.AutoSize = true;
		this.postThreadTmplPathLabel.Location = new System.Drawing.Point(8, 128);
		this.postThreadTmplPathLabel.Name = "postThreadTmplPathLabel";
		this.postThreadTmplPathLabel.Size = new System.Drawing.Size(157, 12);
		this.postThreadTmplPathLabel.TabIndex = 9;
		this.postThreadTmplPathLabel.Text = "スレッド作成ページのテンプレート";
		//
		// configTabControl
		//
		this.configTabControl.Controls.Add(this.tabPage1);
		this.configTabControl.Controls.Add(this.tabPage2);
		this.configTabControl.Controls.Add(this.tabPage3);
		this.configTabControl.Location = new System.Drawing.Point(0, 32);
		this.configTabControl.Name = "configTabControl";
		this.configTabControl.SelectedIndex = 0;
		this.configTabControl.Size = new System.Drawing.Size(456, 288);
		this.configTabControl.TabIndex = 1;
		this.configTabControl.SelectedIndexChanged += new System.EventHandler(this.configTabControl_SelectedIndexChanged);
		//
		// tabPage1
		//
		this.tabPage1.AutoScroll = true;
		this.tabPage1.Controls.Add(this.groupBox2);
		this.tabPage1.Controls.Add(this.groupBox3);
		this.tabPage1.Location = new System.Drawing.Point(4, 21);
		this.tabPage1.Name = "tabPage1";
		this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage1.Size = new System.Drawing.Size(448, 263);
		this.tabPage1.TabIndex = 0;
		this.tabPage1.Text = "基本設定";
		this.tabPage1.UseVisualStyleBackColor = true;
		//
		// groupBox2
		//
		this.groupBox2.Controls.Add(this.modulePathButton);
		this.groupBox2.Controls.Add(this.modulePathLabel);
		this.groupBox2.Controls.Add(this.modulePathTextBox);
		this.groupBox2.Controls.Add(this.imagemagickPathButton);
		this.groupBox2.Controls.Add(this.apachePathButton);
		this.groupBox2.Controls.Add(this.apachePathTextBox);
		this.groupBox2.Controls.Add(this.apachePathLabel);
		this.groupBox2.Controls.Add(this.imagemagickPathLabel);
		this.groupBox2.Controls.Add(this.imagemagickPathTextBox);
		this.groupBox2.Location = new System.Drawing.Point(8, 8);
		this.groupBox2.Name = "groupBox2";
		this.groupBox2.Size = new System.Drawing.Size(432, 139);
		this.groupBox2.TabIndex = 8;
		this.groupBox2.TabStop = false;
		this.groupBox2.Text = "アプリケーション";
		//
		// modulePathButton
		//
		this.modulePathButton.Location = new System.Drawing.Point(368, 32);
		this.modulePathButton.Name = "modulePathButton";
		this.modulePathButton.Size = new System.Drawing.Size(56, 23);
		this.modulePathButton.TabIndex = 8;
		this.modulePathButton.Text = "参照";
		this.modulePathButton.UseVisualStyleBackColor = true;
		this.modulePathButton.Click += new System.EventHandler(this.modulePathButton_Click);
		//
		// modulePathTextBox
		//
		this.modulePathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bbsConfigBindingSource, "modulePath", true));
		this.modulePathTextBox.Location = new System.Drawing.Point(8, 32);
		this.modulePathTextBox.Name = "modulePathTextBox";
		this.modulePathTextBox.Size = new System.Drawing.Size(344, 19);
		this.modulePathTextBox.TabIndex = 7;
		this.modulePathTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		this.modulePathTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.modulePathTextBox_Validating);
		//
		// imagemagickPathButton
		//
		this.imagemagickPathButton.Location = new System.Drawing.Point(368, 112);
		this.imagemagickPathButton.Name = "imagemagickPathButton";
		this.imagemagickPathButton.Size = new System.Drawing.Size(56, 23);
		this.imagemagickPathButton.TabIndex = 5;
		this.imagemagickPathButton.Text = "参照";
		this.imagemagickPathButton.UseVisualStyleBackColor = true;
		this.imagemagickPathButton.Click += new System.EventHandler(this.imagemagickPathButton_Click);
		//
		// apachePathButton
		//
		this.apachePathButton.Location = new System.Drawing.Point(368, 72);
		this.apachePathButton.Name = "apachePathButton";
		this.apachePathButton.Size = new System.Drawing.Size(56, 23);
		this.apachePathButton.TabIndex = 2;
		this.apachePathButton.Text = "参照";
		this.apachePathButton.UseVisualStyleBackColor = true;
		this.apachePathButton.Click += new System.EventHandler(this.apachePathButton_Click);
		//
		// apachePathTextBox
		//
		this.apachePathTextBox.Location = new System.Drawing.Point(8, 72);
		this.apachePathTextBox.Name = "apachePathTextBox";
		this.apachePathTextBox.Size = new System.Drawing.Size(344, 19);
		this.apachePathTextBox.TabIndex = 1;
		this.apachePathTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		this.apachePathTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.apachePathTextBox_Validating);
		//
		// apachePathLabel
		//
		this.apachePathLabel.AutoSize = true;
		this.apachePathLabel.Location = new System.Drawing.Point(8, 56);
		this.apachePathLabel.Name = "apachePathLabel";
		this.apachePathLabel.Size = new System.Drawing.Size(76, 12);
		this.apachePathLabel.TabIndex = 0;
		this.apachePathLabel.Text = "Apache のパス";
		//
		// imagemagickPathLabel
		//
		this.imagemagickPathLabel.AutoSize = true;
		this.imagemagickPathLabel.Location = new System.Drawing.Point(8, 96);
		this.imagemagickPathLabel.Name = "imagemagickPathLabel";
		this.imagemagickPathLabel.Size = new System.Drawing.Size(108, 12);
		this.imagemagickPathLabel.TabIndex = 3;
		this.imagemagickPathLabel.Text = "ImageMagick  のパス";
		//
		// imagemagickPathTextBox
		//
		this.imagemagickPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bbsConfigBindingSource, "imagemagickPath", true));
		this.imagemagickPathTextBox.Location = new System.Drawing.Point(8, 112);
		this.imagemagickPathTextBox.Name = "imagemagickPathTextBox";
		this.imagemagickPathTextBox.Size = new System.Drawing.Size(344, 19);
		this.imagemagickPathTextBox.TabIndex = 4;
		this.imagemagickPathTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		this.imagemagickPathTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.imagemagickPathTextBox_Validating);
		//
		// groupBox3
		//
		this.groupBox3.Controls.Add(pathLabel);
		this.groupBox3.Controls.Add(this.baseUrlLabel);
		this.groupBox3.Controls.Add(this.pathTextBox);
		this.groupBox3.Controls.Add(this.baseUrlTextBox);
		this.groupBox3.Location = new System.Drawing.Point(8, 152);
		this.groupBox3.Name = "groupBox3";
		this.groupBox3.Size = new System.Drawing.Size(432, 104);
		this.groupBox3.TabIndex = 0;
		this.groupBox3.TabStop = false;
		this.groupBox3.Text = "設置場所";
		//
		// pathTextBox
		//
		this.pathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bbsConfigBindingSource, "path", true));
		this.pathTextBox.Location = new System.Drawing.Point(8, 72);
		this.pathTextBox.Name = "pathTextBox";
		this.pathTextBox.ReadOnly = true;
		this.pathTextBox.Size = new System.Drawing.Size(408, 19);
		this.pathTextBox.TabIndex = 3;
		//
		// baseUrlTextBox
		//
		this.baseUrlTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bbsConfigBindingSource, "baseUrl", true));
		this.baseUrlTextBox.Location = new System.Drawing.Point(8, 32);
		this.baseUrlTextBox.Name = "baseUrlTextBox";
		this.baseUrlTextBox.Size = new System.Drawing.Size(408, 19);
		this.baseUrlTextBox.TabIndex = 1;
		this.baseUrlTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		this.baseUrlTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.baseUrlTextBox_Validating);
		//
		// tabPage2
		//
		this.tabPage2.Controls.Add(this.javascriptDirPathButton);
		this.tabPage2.Controls.Add(this.stylesheetDirPathButton);
		this.tabPage2.Controls.Add(this.imageDirPathButton);
		this.tabPage2.Controls.Add(this.javascriptDirPathLabel);
		this.tabPage2.Controls.Add(this.javascriptDirPathTextBox);
		this.tabPage2.Controls.Add(this.stylesheetDirPathLabel);
		this.tabPage2.Controls.Add(this.stylesheetDirPathTextBox);
		this.tabPage2.Controls.Add(this.imageDirPathLabel);
		this.tabPage2.Controls.Add(this.imageDirPathTextBox);
		this.tabPage2.Controls.Add(this.tempDirPathButton);
		this.tabPage2.Controls.Add(this.fileDirPathButton);
		this.tabPage2.Controls.Add(this.dataDirPathButton);
		this.tabPage2.Controls.Add(this.dataDirPathTextBox);
		this.tabPage2.Controls.Add(this.tempDirPathLabel);
		this.tabPage2.Controls.Add(this.tempDirPathTextBox);
		this.tabPage2.Controls.Add(this.fileDirPathLabel);
		this.tabPage2.Controls.Add(this.fileDirPathTextBox);
		this.tabPage2.Controls.Add(this.dataDirPathLabel);
		this.tabPage2.Location = new System.Drawing.Point(4, 21);
		this.tabPage2.Name = "tabPage2";
		this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage2.Size = new System.Drawing.Size(448, 263);
		this.tabPage2.TabIndex = 1;
		this.tabPage2.Text = "フォルダ";
		this.tabPage2.UseVisualStyleBackColor = true;
		//
		// javascriptDirPathButton
		//
		this.javascriptDirPathButton.Location = new System.Drawing.Point(384, 224);
		this.javascriptDirPathButton.Name = "javascriptDirPathButton";
		this.javascriptDirPathButton.Size = new System.Drawing.Size(56, 23);
		this.javascriptDirPathButton.TabIndex = 17;
		this.javascriptDirPathButton.Text = "参照";
		this.javascriptDirPathButton.UseVisualStyleBackColor = true;
		this.javascriptDirPathButton.Click += new System.EventHandler(this.javascriptDirPathButton_Click);
		//
		// stylesheetDirPathButton
		//
		this.stylesheetDirPathButton.Location = new System.Drawing.Point(384, 184);
		this.stylesheetDirPathButton.Name = "stylesheetDirPathButton";
		this.stylesheetDirPathButton.Size = new System.Drawing.Size(56, 23);
		this.stylesheetDirPathButton.TabIndex = 14;
		this.stylesheetDirPathButton.Text = "参照";
		this.stylesheetDirPathButton.UseVisualStyleBackColor = true;
		this.stylesheetDirPathButton.Click += new System.EventHandler(this.stylesheetDirPathButton_Click);
		//
		// imageDirPathButton
		//
		this.imageDirPathButton.Location = new System.Drawing.Point(384, 144);
		this.imageDirPathButton.Name = "imageDirPathButton";
		this.imageDirPathButton.Size = new System.Drawing.Size(56, 23);
		this.imageDirPathButton.TabIndex = 11;
		this.imageDirPathButton.Text = "参照";
		this.imageDirPathButton.UseVisualStyleBackColor = true;
		this.imageDirPathButton.Click += new System.EventHandler(this.imageDirPathButton_Click);
		//
		// javascriptDirPathTextBox
		//
		this.javascriptDirPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bbsConfigBindingSource, "javascriptDirPath", true));
		this.javascriptDirPathTextBox.Location = new System.Drawing.Point(8, 224);
		this.javascriptDirPathTextBox.Name = "javascriptDirPathTextBox";
		this.javascriptDirPathTextBox.Size = new System.Drawing.Size(360, 19);
		this.javascriptDirPathTextBox.TabIndex = 16;
		this.javascriptDirPathTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		//
		// stylesheetDirPathTextBox
		//
		this.stylesheetDirPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bbsConfigBindingSource, "stylesheetDirPath", true));
		this.stylesheetDirPathTextBox.Location = new System.Drawing.Point(8, 184);
		this.stylesheetDirPathTextBox.Name = "stylesheetDirPathTextBox";
		this.stylesheetDirPathTextBox.Size = new System.Drawing.Size(360, 19);
		this.stylesheetDirPathTextBox.TabIndex = 13;
		this.stylesheetDirPathTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		//
		// imageDirPathTextBox
		//
		this.imageDirPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bbsConfigBindingSource, "imageDirPath", true));
		this.imageDirPathTextBox.Location = new System.Drawing.Point(8, 144);
		this.imageDirPathTextBox.Name = "imageDirPathTextBox";
		this.imageDirPathTextBox.Size = new System.Drawing.Size(360, 19);
		this.imageDirPathTextBox.TabIndex = 10;
		this.imageDirPathTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		//
		// tempDirPathButton
		//
		this.tempDirPathButton.Location = new System.Drawing.Point(384, 104);
		this.tempDirPathButton.Name = "tempDirPathButton";
		this.tempDirPathButton.Size = new System.Drawing.Size(56, 23);
		this.tempDirPathButton.TabIndex = 8;
		this.tempDirPathButton.Text = "参照";
		this.tempDirPathButton.UseVisualStyleBackColor = true;
		this.tempDirPathButton.Click += new System.EventHandler(this.tempDirPathButton_Click);
		//
		// fileDirPathButton
		//
		this.fileDirPathButton.Location = new System.Drawing.Point(384, 64);
		this.fileDirPathButton.Name = "fileDirPathButton";
		this.fileDirPathButton.Size = new System.Drawing.Size(56, 23);
		this.fileDirPathButton.TabIndex = 5;
		this.fileDirPathButton.Text = "参照";
		this.fileDirPathButton.UseVisualStyleBackColor = true;
		this.fileDirPathButton.Click += new System.EventHandler(this.fileDirPathButton_Click);
		//
		// dataDirPathButton
		//
		this.dataDirPathButton.Location = new System.Drawing.Point(384, 24);
		this.dataDirPathButton.Name = "dataDirPathButton";
		this.dataDirPathButton.Size = new System.Drawing.Size(56, 23);
		this.dataDirPathButton.TabIndex = 2;
		this.dataDirPathButton.Text = "参照";
		this.dataDirPathButton.UseVisualStyleBackColor = true;
		this.dataDirPathButton.Click += new System.EventHandler(this.dataDirPathButton_Click);
		//
		// dataDirPathTextBox
		//
		this.dataDirPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bbsConfigBindingSource, "dataDirPath", true));
		this.dataDirPathTextBox.Location = new System.Drawing.Point(8, 24);
		this.dataDirPathTextBox.Name = "dataDirPathTextBox";
		this.dataDirPathTextBox.Size = new System.Drawing.Size(360, 19);
		this.dataDirPathTextBox.TabIndex = 1;
		this.dataDirPathTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		//
		// fileDirPathTextBox
		//
		this.fileDirPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bbsConfigBindingSource, "fileDirPath", true));
		this.fileDirPathTextBox.Location = new System.Drawing.Point(8, 64);
		this.fileDirPathTextBox.Name = "fileDirPathTextBox";
		this.fileDirPathTextBox.Size = new System.Drawing.Size(360, 19);
		this.fileDirPathTextBox.TabIndex = 4;
		this.fileDirPathTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		//
		// tabPage3
		//
		this.tabPage3.AutoScroll = true;
		this.tabPage3.Controls.Add(postThreadTmplPathButton);
		this.tabPage3.Controls.Add(this.threadTmplPathButton);
		this.tabPage3.Controls.Add(this.commentTmplPathButton);
		this.tabPage3.Controls.Add(this.indexTmplPathButton);
		this.tabPage3.Controls.Add(this.postThreadTmplPathLabel);
		this.tabPage3.Controls.Add(this.postThreadTmplPathTextBox);
		this.tabPage3.Controls.Add(this.threadTmplPathLabel);
		this.tabPage3.Controls.Add(this.threadTmplPathTextBox);
		this.tabPage3.Controls.Add(this.commentTmplPathLabel);
		this.tabPage3.Controls.Add(this.commentTmplPathTextBox);
		this.tabPage3.Controls.Add(this.indexTmplPathLabel);
		this.tabPage3.Controls.Add(this.indexTmplPathTextBox);
		this.tabPage3.Location = new System.Drawing.Point(4, 21);
		this.tabPage3.Name = "tabPage3";
		this.tabPage3.Size = new System.Drawing.Size(448, 263);
		this.tabPage3.TabIndex = 2;
		this.tabPage3.Text = "テンプレート";
		this.tabPage3.UseVisualStyleBackColor = true;
		//
		// threadTmplPathButton
		//
		this.threadTmplPathButton.Location = new System.Drawing.Point(384, 104);
		this.threadTmplPathButton.Name = "threadTmplPathButton";
		this.threadTmplPathButton.Size = new System.Drawing.Size(56, 23);
		this.threadTmplPathButton.TabIndex = 8;
		this.threadTmplPathButton.Text = "参照";
		this.threadTmplPathButton.UseVisualStyleBackColor = true;
		this.threadTmplPathButton.Click += new System.EventHandler(this.threadTmplPathButton_Click);
		//
		// commentTmplPathButton
		//
		this.commentTmplPathButton.Location = new System.Drawing.Point(384, 64);
		this.commentTmplPathButton.Name = "commentTmplPathButton";
		this.commentTmplPathButton.Size = new System.Drawing.Size(56, 23);
		this.commentTmplPathButton.TabIndex = 5;
		this.commentTmplPathButton.Text = "参照";
		this.commentTmplPathButton.UseVisualStyleBackColor = true;
		this.commentTmplPathButton.Click += new System.EventHandler(this.commentTmplPathButton_Click);
		//
		// indexTmplPathButton
		//
		this.indexTmplPathButton.Location = new System.Drawing.Point(384, 24);
		this.indexTmplPathButton.Name = "indexTmplPathButton";
		this.indexTmplPathButton.Size = new System.Drawing.Size(56, 23);
		this.indexTmplPathButton.TabIndex = 2;
		this.indexTmplPathButton.Text = "参照";
		this.indexTmplPathButton.UseVisualStyleBackColor = true;
		this.indexTmplPathButton.Click += new System.EventHandler(this.indexTmplPathButton_Click);
		//
		// postThreadTmplPathTextBox
		//
		this.postThreadTmplPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bbsConfigBindingSource, "postThreadTmplPath", true));
		this.postThreadTmplPathTextBox.Location = new System.Drawing.Point(8, 144);
		this.postThreadTmplPathTextBox.Name = "postThreadTmplPathTextBox";
		this.postThreadTmplPathTextBox.Size = new System.Drawing.Size(360, 19);
		this.postThreadTmplPathTextBox.TabIndex = 10;
		this.postThreadTmplPathTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		//
		// threadTmplPathTextBox
		//
		this.threadTmplPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bbsConfigBindingSource, "threadTmplPath", true));
		this.threadTmplPathTextBox.Location = new System.Drawing.Point(8, 104);
		this.threadTmplPathTextBox.Name = "threadTmplPathTextBox";
		this.threadTmplPathTextBox.Size = new System.Drawing.Size(360, 19);
		this.threadTmplPathTextBox.TabIndex = 7;
		this.threadTmplPathTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		//
		// commentTmplPathTextBox
		//
		this.commentTmplPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bbsConfigBindingSource, "commentTmplPath", true));
		this.commentTmplPathTextBox.Location = new System.Drawing.Point(8, 64);
		this.commentTmplPathTextBox.Name = "commentTmplPathTextBox";
		this.commentTmplPathTextBox.Size = new System.Drawing.Size(360, 19);
		this.commentTmplPathTextBox.TabIndex = 4;
		this.commentTmplPathTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		//
		// indexTmplPathTextBox
		//
		this.indexTmplPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bbsConfigBindingSource, "indexTmplPath", true));
		this.indexTmplPathTextBox.Location = new System.Drawing.Point(8, 24);
		this.indexTmplPathTextBox.Name = "indexTmplPathTextBox";
		this.indexTmplPathTextBox.Size = new System.Drawing.Size(360, 19);
		this.indexTmplPathTextBox.TabIndex = 1;
		this.indexTmplPathTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		//
		// errorProvider
		//
		this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
		this.errorProvider.ContainerControl = this;
		//
		// groupBox1
		//
		this.groupBox1.Controls.Add(this.apache_config_textTextBox);
		this.groupBox1.Location = new System.Drawing.Point(0, 368);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(456, 176);
		this.groupBox1.TabIndex = 3;
		this.groupBox1.TabStop = false;
		this.groupBox1.Text = "Apache 用の設定";
		//
		// apache_config_textTextBox
		//
		this.apache_config_textTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bbsConfigBindingSource, "apacheConfigText", true));
		this.apache_config_textTextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		this.apache_config_textTextBox.Location = new System.Drawing.Point(8, 16);
		this.apache_config_textTextBox.Multiline = true;
		this.apache_config_textTextBox.Name = "apache_config_textTextBox";
		this.apache_config_textTextBox.ReadOnly = true;
		this.apache_config_textTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
		this.apache_config_textTextBox.Size = new System.Drawing.Size(440, 152);
		this.apache_config_textTextBox.TabIndex = 0;
		this.apache_config_textTextBox.WordWrap = false;
		//
		// menuToolStrip
		//
		this.menuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.copyToolStripButton,
			this.apacheStripButton,
			this.toolStripSeparator1,
			this.helpStripButton});
		this.menuToolStrip.Location = new System.Drawing.Point(0, 0);
		this.menuToolStrip.Name = "menuToolStrip";
		this.menuToolStrip.Size = new System.Drawing.Size(457, 25);
		this.menuToolStrip.TabIndex = 0;
		this.menuToolStrip.Text = "toolStrip1";
		//
		// copyToolStripButton
		//
		this.copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.copyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripButton.Image")));
		this.copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.copyToolStripButton.Name = "copyToolStripButton";
		this.copyToolStripButton.Size = new System.Drawing.Size(23, 22);
		this.copyToolStripButton.Text = "設定をコピー";
		this.copyToolStripButton.Click += new System.EventHandler(this.copyToolStripButton_Click);
		//
		// apacheStripButton
		//
		this.apacheStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.apacheStripButton.Image = ((System.Drawing.Image)(resources.GetObject("apacheStripButton.Image")));
		this.apacheStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.apacheStripButton.Name = "apacheStripButton";
		this.apacheStripButton.Size = new System.Drawing.Size(23, 22);
		this.apacheStripButton.Text = "toolStripButton1";
		this.apacheStripButton.ToolTipText = "Apache フォルダを開く";
		this.apacheStripButton.Click += new System.EventHandler(this.apacheStripButton_Click);
		//
		// copyButton
		//
		this.copyButton.BackColor = System.Drawing.SystemColors.Control;
		this.copyButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		this.copyButton.Location = new System.Drawing.Point(0, 328);
		this.copyButton.Name = "copyButton";
		this.copyButton.Size = new System.Drawing.Size(456, 32);
		this.copyButton.TabIndex = 2;
		this.copyButton.Text = "設定をコピー";
		this.copyButton.UseVisualStyleBackColor = false;
		this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
		//
		// helpStripButton
		//
		this.helpStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.helpStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpStripButton.Image")));
		this.helpStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.helpStripButton.Name = "helpStripButton";
		this.helpStripButton.Size = new System.Drawing.Size(23, 22);
		this.helpStripButton.Text = "マニュアルを表示";
		this.helpStripButton.Click += new System.EventHandler(this.helpStripButton_Click);
		//
		// toolStripSeparator1
		//
		this.toolStripSeparator1.Name = "toolStripSeparator1";
		this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
		//
		// BBSConfigDialog
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(457, 547);
		this.Controls.Add(this.copyButton);
		this.Controls.Add(this.menuToolStrip);
		this.Controls.Add(this.groupBox1);
		this.Controls.Add(this.configTabControl);
		this.DoubleBuffered = true;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.Name = "BBSConfigDialog";
		this.Text = "mod_fast_bbs 設定情報生成ツール";
		this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		this.Load += new System.EventHandler(this.BBSConfigDialog_Load);
		((System.ComponentModel.ISupportInitialize)(this.bbsConfigBindingSource)).EndInit();
		this.configTabControl.ResumeLayout(false);
		this.tabPage1.ResumeLayout(false);
		this.groupBox2.ResumeLayout(false);
		this.groupBox2.PerformLayout();
		this.groupBox3.ResumeLayout(false);
		this.groupBox3.PerformLayout();
		this.tabPage2.ResumeLayout(false);
		this.tabPage2.PerformLayout();
		this.tabPage3.ResumeLayout(false);
		this.tabPage3.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
		this.groupBox1.ResumeLayout(false);
		this.groupBox1.PerformLayout();
		this.menuToolStrip.ResumeLayout(false);
		this.menuToolStrip.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}

}

/*
 * Holds the settings of the bulletin board module as string properties and turns them into text
 * for Apache's httpd.conf. The constructor fills every path from one base folder. Each setter goes
 * through setValue, which stores the value and, only when it differs, raises PropertyChanged with
 * an empty name so that bound views reread everything. apacheConfigText reads the fields at the
 * time of the call, so it reflects the latest values. It calls appendPublicDir once per public
 * folder and passes every value through quote.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;

namespace FastBBSConfig
{

/*
 * mod_fast_bbs の設定値。
 * 値から Apache 用の設定を作る。
 */
public class BBSConfig : INotifyPropertyChanged
{
	/// <summary>
	/// Raised only from setValue, and always with an empty property name rather than the name of
	/// the changed property.
	/// </summary>
	public event PropertyChangedEventHandler PropertyChanged;

	private string modulePath_;
	private string imagemagickPath_;
	private string path_;
	private string baseUrl_;
	private string dataDirPath_;
	private string fileDirPath_;
	private string tempDirPath_;
	private string imageDirPath_;
	private string stylesheetDirPath_;
	private string javascriptDirPath_;
	private string indexTmplPath_;
	private string commentTmplPath_;
	private string threadTmplPath_;
	private string postThreadTmplPath_;

	// コンストラクタ
	// baseDir の下を既定値にする。imagemagickPath は "" や null でもよい。
	public BBSConfig(string baseDir, string imagemagickPath)
	{
		modulePath_ = Path.Combine(baseDir, "mod_fast_bbs.so");
		// Stored as given, null included; apacheConfigText turns null into an empty folder.
		imagemagickPath_ = imagemagickPath;
		path_ = "/bbs";
		baseUrl_ = "http://localhost" + path_;
		dataDirPath_ = Path.Combine(baseDir, "data");
		fileDirPath_ = Path.Combine(baseDir, "file");
		tempDirPath_ = Path.Combine(baseDir, "temp");
		imageDirPath_ = Path.Combine(baseDir, "image");
		stylesheetDirPath_ = Path.Combine(baseDir, "stylesheet");
		javascriptDirPath_ = Path.Combine(baseDir, "script");
		indexTmplPath_ = Path.Combine(baseDir, "index.htm");
		commentTmplPath_ = Path.Combine(baseDir, "comment.htm");
		threadTmplPath_ = Path.Combine(baseDir, "thread.htm");
		postThreadTmplPath_ = Path.Combine(baseDir, "post_thread.htm");
	}

	public string modulePath
	{
		get
		{
			return modulePath_;
		}
		set
		{
			setValue(ref modulePath_, value);
		}
	}

	public string imagemagickPath
	{
		get
		{
			return imagemagickPath_;
		}
		set
		{
			setValue(ref imagemagickPath_, value);
		}
	}

	public string path
	{
		get
		{
			return path_;
		}
		set
		{
			setValue(ref path_, value);
		}
	}

	public string baseUrl
	{
		get
		{
			return baseUrl_;
		}
		set
		{
			setValue(ref baseUrl_, value);
		}
	}

	public string dataDirPath
	{
		get
		{
			return dataDirPath_;
		}
		set
		{
			setValue(ref dataDirPath_, value);
		}
	}

	public string fileDirPath
	{
		get
		{
			return fileDirPath_;
		}
		set
		{
			setValue(ref fileDirPath_, value);
		}
	}

	public string tempDirPath
	{
		get
		{
			return tempDirPath_;
		}
		set
		{
			setValue(ref tempDirPath_, value);
		}
	}

	public string imageDirPath
	{
		get
		{
			return imageDirPath_;
		}
		set
		{
			setValue(ref imageDirPath_, value);
		}
	}

	public string stylesheetDirPath
	{
		get
		{
			return stylesheetDirPath_;
		}
		set
		{
			setValue(ref stylesheetDirPath_, value);
		}
	}

	public string javascriptDirPath
	{
		get
		{
			return javascriptDirPath_;
		}
		set
		{
			setValue(ref javascriptDirPath_, value);
		}
	}

	public string indexTmplPath
	{
		get
		{
			return indexTmplPath_;
		}
		set
		{
			setValue(ref indexTmplPath_, value);
		}
	}

	public string commentTmplPath
	{
		get
		{
			return commentTmplPath_;
		}
		set
		{
			setValue(ref commentTmplPath_, value);
		}
	}

	public string threadTmplPath
	{
		get
		{
			return threadTmplPath_;
		}
		set
		{
			setValue(ref threadTmplPath_, value);
		}
	}

	public string postThreadTmplPath
	{
		get
		{
			return postThreadTmplPath_;
		}
		set
		{
			setValue(ref postThreadTmplPath_, value);
		}
	}

	/// <summary>
	/// httpd.conf に貼り付ける設定。ImageMagick の DLL とモジュールを読み込み、掲示板のパスを
	/// モジュールに渡し、画像・スタイルシート・スクリプトのフォルダを公開する。
	/// </summary>
	public string apacheConfigText
	{
		get
		{
			// Path.Combine throws on null, so null becomes empty. With an empty folder
			// Path.Combine returns the bare file name, which gives LoadFile
			// "CORE_RL_Magick++_.dll".
			string magickDir = imagemagickPath_ == null ? "" : imagemagickPath_;
			StringBuilder text = new StringBuilder();
			text.Append("LoadFile " + quote(Path.Combine(magickDir, "CORE_RL_Magick++_.dll")) + "\r\n");
			text.Append("LoadModule fast_bbs_module " + quote(modulePath_) + "\r\n");
			text.Append("\r\n");
			// The Location block gives requests under path_ to the module's handler and passes it
			// the directives that follow; every line ends in \r\n.
			text.Append("<Location " + quote(path_) + ">\r\n");
			text.Append("\tSetHandler fast_bbs\r\n");
			text.Append("\tFastBBSBaseUrl " + quote(baseUrl_) + "\r\n");
			text.Append("\tFastBBSDataDirPath " + quote(dataDirPath_) + "\r\n");
			text.Append("\tFastBBSFileDirPath " + quote(fileDirPath_) + "\r\n");
			text.Append("\tFastBBSTempDirPath " + quote(tempDirPath_) + "\r\n");
			text.Append("\tFastBBSIndexTmplPath " + quote(indexTmplPath_) + "\r\n");
			text.Append("\tFastBBSCommentTmplPath " + quote(commentTmplPath_) + "\r\n");
			text.Append("\tFastBBSThreadTmplPath " + quote(threadTmplPath_) + "\r\n");
			text.Append("\tFastBBSPostThreadTmplPath " + quote(postThreadTmplPath_) + "\r\n");
			text.Append("</Location>\r\n");
			// The public folders come after the main Location block. For URLs such as /bbs/image,
			// their own Location blocks with SetHandler None are therefore merged after SetHandler
			// fast_bbs.
			appendPublicDir(text, "image", imageDirPath_);
			appendPublicDir(text, "stylesheet", stylesheetDirPath_);
			appendPublicDir(text, "script", javascriptDirPath_);
			return text.ToString();
		}
	}

	// フォルダを 掲示板のパス/name で公開する。モジュールのハンドラは外す。
	private void appendPublicDir(StringBuilder text, string name, string dirPath)
	{
		// With path_ "/forum" and name "image" the URL is "/forum/image"; path_ is used exactly as
		// stored.
		string url = path_ + "/" + name;
		text.Append("\r\n");
		// Alias maps the URL onto dirPath, and the Directory block below grants access to that
		// folder.
		text.Append("Alias " + quote(url) + " " + quote(dirPath) + "\r\n");
		text.Append("<Location " + quote(url) + ">\r\n");
		text.Append("\tSetHandler None\r\n");
		text.Append("</Location>\r\n");
		text.Append("<Directory " + quote(dirPath) + ">\r\n");
		text.Append("\tOrder allow,deny\r\n");
		text.Append("\tAllow from all\r\n");
		text.Append("</Directory>\r\n");
	}

	/// <summary>
	/// Wraps the value in double quotes so that a path with spaces stays one argument, e.g. /srv/my
	/// bbs becomes "/srv/my bbs". The value itself is not altered, and null gives just the two
	/// quotes.
	/// </summary>
	private static string quote(string value)
	{
		return "\"" + value + "\"";
	}

	// 値が変わったときだけ、全ての値が変わったこと (空の名前) をバインディングに知らせる。
	// BindingList はこれで ResetBindings し、Mono でも全ての欄が値を読み直す。
	// 変わらない値で知らせると、入力途中の他の欄が書き戻されてしまう。
	private void setValue(ref string field, string value)
	{
		// String == compares contents, so assigning an equal but separate string raises nothing.
		if(field == value)
		{
			return;
		}
		field = value;
		// With no handler attached, the value is stored silently.
		if(PropertyChanged != null)
		{
			PropertyChanged(this, new PropertyChangedEventArgs(String.Empty));
		}
	}
}

}

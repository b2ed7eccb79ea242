/*
 * Checks BBSConfig on its own, without the dialog. It covers the LoadFile line with no ImageMagick
 * folder, that PropertyChanged fires only on a real change, and how paths are quoted and public
 * folders placed under the board path.
 */
using System;
using System.ComponentModel;
using System.IO;

using NUnit.Framework;

namespace FastBBSConfig
{

/*
 * Apache 用の設定を作る決まり。
 */
[TestFixture]
public class BBSConfigTest
{
	[Test]
	public void imagemagickPathMayBeEmptyOrNull()
	{
		StringAssert.Contains("LoadFile \"CORE_RL_Magick++_.dll\"", new BBSConfig("/srv/bbs", "").apacheConfigText);
		StringAssert.Contains("LoadFile \"CORE_RL_Magick++_.dll\"", new BBSConfig("/srv/bbs", null).apacheConfigText);
	}

	[Test]
	public void tellsOnlyRealChanges()
	{
		BBSConfig bbsConfig = new BBSConfig("/srv/bbs", "");
		int count = 0;
		bbsConfig.PropertyChanged += delegate(object sender, PropertyChangedEventArgs e)
		{
			count++;
		};
		// This is the same value the constructor built, so no event fires; a different value
		// raises exactly one.
		bbsConfig.tempDirPath = Path.Combine("/srv/bbs", "temp");
		Assert.AreEqual(0, count);
		bbsConfig.tempDirPath = "/var/tmp/bbs";
		Assert.AreEqual(1, count);
		StringAssert.Contains("FastBBSTempDirPath \"/var/tmp/bbs\"", bbsConfig.apacheConfigText);
	}

	[Test]
	public void quotesPathsAndPublishesFoldersUnderThePath()
	{
		// Spaces in both folders show that the quotes keep each path whole.
		BBSConfig bbsConfig = new BBSConfig("/srv/my bbs", "/opt/Image Magick");
		bbsConfig.path = "/forum";
		string text = bbsConfig.apacheConfigText;
		StringAssert.Contains("LoadFile \"/opt/Image Magick/CORE_RL_Magick++_.dll\"", text);
		StringAssert.Contains("<Location \"/forum\">\r\n\tSetHandler fast_bbs\r\n", text);
		// The expected texts join with '/', which is what Path.Combine inserts where that is the
		// directory separator.
		StringAssert.Contains("Alias \"/forum/image\" \"/srv/my bbs/image\"", text);
		StringAssert.Contains("<Location \"/forum/stylesheet\">\r\n\tSetHandler None\r\n", text);
		StringAssert.Contains("<Directory \"/srv/my bbs/script\">\r\n\tOrder allow,deny\r\n\tAllow from all\r\n", text);
	}
}

}

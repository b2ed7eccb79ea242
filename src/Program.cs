/*
 * Runs the configuration dialog as the main Windows Forms window on an STA thread.
 */
using System;

namespace FastBBSConfig
{

/*
 * 設定情報生成ツールの起動。
 */
public class Program
{
	[STAThread]
	public static void Main()
	{
		System.Windows.Forms.Application.Run(new BBSConfigDialog());
	}
}

}

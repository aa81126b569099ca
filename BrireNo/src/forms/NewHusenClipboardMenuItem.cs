/*
 * Context-menu item that, when clicked, asks its note to create a child note under the next free
 * key, using the clipboard, as its label says.
 */
using System;
using System.Windows.Forms;

using BrireNo.classes;

namespace BrireNo.forms {
	/// <summary>
	/// クリップボードの内容から新しい子付箋を作成するメニューです。
	/// </summary>
	class NewHusenClipboardMenuItem : ToolStripMenuItem {
		private HusenData husenData;

		public NewHusenClipboardMenuItem(HusenData husenData) {
			this.husenData = husenData;
	
			this.Text = "クリップボードから作成";
			this.Image = global::BrireNo.Properties.Resources.tool_new_clipbord;
		}

		protected override void OnClick(EventArgs e) {
			// The two true flags are passed unchanged to makeChildHusen.
			this.husenData.makeChildHusen(BrireNoConfigData.getNextHusenKey(), true, true);
			base.OnClick(e);
		}

		protected override void Dispose(bool disposing) {
			this.husenData = null;
			base.Dispose(disposing);
		}
	}
}

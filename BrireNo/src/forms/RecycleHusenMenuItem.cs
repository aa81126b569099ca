/*
 * Context-menu item for one note in the recycle bin. Clicking it reopens that note under the root
 * note and adds it back to the global note list.
 */
using System;
using System.Windows.Forms;

using BrireNo.classes;

namespace BrireNo.forms {
	/// <summary>
	/// 付箋で右クリックしたときに使われるゴミ箱内付箋メニューを生成するメニューです。
	/// </summary>
	class RecycleHusenMenuItem : ToolStripMenuItem {
		private HusenData husenData;
		private ContextMenuStrip owner;

		public RecycleHusenMenuItem(HusenData husenData, ContextMenuStrip owner) {
			this.husenData = husenData;
			this.owner = owner;
			// The label shows the title with the key in parentheses, matching the parent-candidate
			// menu.
			this.Text = husenData.Title + '(' + husenData.Key.ToString() + ')';
			this.Name = husenData.Key.ToString();

			this.DropDownItems.Clear();
		}

		protected override void OnClick(EventArgs e) {
			//ゴミ箱から取り出し、ルート付箋の下で開いた状態にする。
			this.husenData.HusenOpen = true;
			// Re-parenting to the root note takes the note out of the recycle bin.
			this.husenData.setParent(BrireNoConfigData.RootHusen);
			// Adding it to HusenList makes it a listed note again alongside the others.
			BrireNoConfigData.HusenList.Add(this.husenData);

			this.owner.Close();

			base.OnClick(e);
		}

		protected override void Dispose(bool disposing) {
			this.husenData = null;
			this.owner = null;

			//子メニューを解放。
			try {
				this.DropDownItems.Clear();
			} catch {}			
			
			base.Dispose(disposing);
		}


	}
}

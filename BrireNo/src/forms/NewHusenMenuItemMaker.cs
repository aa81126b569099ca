/*
 * Adds the "new note" entries to a note's context-menu item: a separator, an item that creates
 * from the current note and an item that creates from the clipboard.
 */
using System.Windows.Forms;

using BrireNo.classes;

namespace BrireNo.forms {
	/// <summary>
	/// 付箋の右クリックメニューの「新しい付箋」部分を生成するクラスです。
	/// </summary>
	public static class NewHusenMenuItemMaker {
		public static void addNewHusenMenu(ToolStripMenuItem targetItem, HusenData husen) {
			// An empty dropdown first gets a DummyMenuItem, so the separator never ends up as the
			// first entry.
			if (targetItem.DropDownItems.Count == 0) {
				targetItem.DropDownItems.Add(new DummyMenuItem());
			}

			targetItem.DropDownItems.Add(new ToolStripSeparator());

			//現在の枠から作成
			targetItem.DropDownItems.Add(new NewHusenMenuItem(husen));
			//クリップボードから作成
			targetItem.DropDownItems.Add(new NewHusenClipboardMenuItem(husen));
			
		}
	}
}

/*
 * Context-menu item that offers one note as the new parent of a target note. Each item builds its
 * submenu from its candidate's children, recursively, always skipping the target. The target and
 * its descendants therefore never appear as candidates, so re-parenting cannot create a cycle. The
 * item matching the current parent is checked. A click re-parents the target and closes the whole
 * context menu.
 */
using System;
using System.Windows.Forms;

using BrireNo.classes;

namespace BrireNo.forms {
	/// <summary>
	/// 付箋の右クリックメニューで、親付箋の候補メニューを生成するクラスです。
	/// 生成したメニューからツリー構造にならないように親付箋を選択できます。
	/// </summary>
	class ProspectiveParentHusenMenuItem : ToolStripMenuItem {
		private HusenData prospectiveParentHusenData;
		private HusenData targetHusenData;
		private ContextMenuStrip owner;

		/// <summary>
		/// Rootになる場合に使用するコンストラクタです。
		/// </summary>
		/// <param name="targetHusenData">親を設定する対象の付箋です。</param>
		/// <param name="owner">右クリックメニュー</param>
		public ProspectiveParentHusenMenuItem(HusenData targetHusenData, ContextMenuStrip owner) {
			this.prospectiveParentHusenData = BrireNoConfigData.RootHusen;
			this.targetHusenData = targetHusenData;
			this.owner = owner;

			this.Text = "ルート付箋";
			// The name is the candidate's key, the same scheme the other constructor uses.
			this.Name = this.prospectiveParentHusenData.Key.ToString();
			
			this.DropDownItems.Clear();

			//対象付箋以外の子付箋をサブメニューとして作る。
			foreach (HusenData child in prospectiveParentHusenData.ChildHusen) {
				// Skipping the target also skips its whole subtree, since recursion goes only
				// through the listed children.
				if (child != targetHusenData)
					this.DropDownItems.Add(new ProspectiveParentHusenMenuItem(child, targetHusenData, owner));
			}

			//すでに親付箋になっているならチェック
			if (targetHusenData.ParentHusen == prospectiveParentHusenData)
				this.Checked = true;
		}

		/// <summary>
		/// 付箋を親候補とする場合に使うコンストラクタです。
		/// </summary>
		/// <param name="prospectiveParentHusenData">親付箋の候補になる付箋です。</param>
		/// <param name="targetHusenData">親を設定する対象の付箋です。</param>
		/// <param name="owner">右クリックメニュー</param>
		public ProspectiveParentHusenMenuItem(HusenData prospectiveParentHusenData, HusenData targetHusenData, ContextMenuStrip owner) {
			this.prospectiveParentHusenData = prospectiveParentHusenData;
			this.targetHusenData = targetHusenData;
			this.owner = owner;

			this.Text = this.prospectiveParentHusenData.Title + '(' + this.prospectiveParentHusenData.Key.ToString() + ')';
			this.Name = this.prospectiveParentHusenData.Key.ToString();

			this.DropDownItems.Clear();

			//対象付箋以外の子付箋をサブメニューとして作る。
			foreach (HusenData child in prospectiveParentHusenData.ChildHusen) {
				if (child != targetHusenData)
					this.DropDownItems.Add(new ProspectiveParentHusenMenuItem(child, targetHusenData, owner));
			}

			//すでに親付箋になっているならチェック
			if (targetHusenData.ParentHusen == prospectiveParentHusenData)
				this.Checked = true;
		}

		protected override void OnClick(EventArgs e) {
			this.targetHusenData.setParent(this.prospectiveParentHusenData);
			// Closing the owning ContextMenuStrip dismisses the whole menu, not just this submenu.
			this.owner.Close();

			base.OnClick(e);
		}

		protected override void Dispose(bool disposing) {
			this.prospectiveParentHusenData = null;
			this.targetHusenData = null;
			this.owner = null;

			//子メニューを解放。
			try {
				// Any exception from clearing the submenu is swallowed so that base disposal still
				// runs.
				this.DropDownItems.Clear();
			} catch {}

			base.Dispose(disposing);
		}


	}
}

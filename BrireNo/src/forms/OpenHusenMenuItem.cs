/*
 * Builds context-menu items that mirror the note tree. Each note becomes an item showing its title
 * and key; the item is checked when the note is open and holds one sub-item per child note.
 * Clicking an item opens or closes that note and closes the menu. NewHusenMenuItem creates a child
 * note under its note with the next key from BrireNoConfigData. DummyMenuItem is a disabled
 * placeholder that reads "(なし)".
 */
using System;
using System.Windows.Forms;
using BrireNo.classes;
using BrireNo.Properties;

namespace BrireNo.forms
{
    class OpenHusenMenuItem : ToolStripMenuItem
    {
        private HusenData husenData;
        ContextMenuStrip owner;
        /// <summary>
        /// Builds the whole subtree recursively when it is constructed, so a large tree creates
        /// every item up front.
        /// </summary>
        public OpenHusenMenuItem(HusenData husenData, ContextMenuStrip owner)
        {
            this.husenData = husenData;
            this.owner = owner;
            Text = husenData.Title + '(' + husenData.Key.ToString() + ')';
            // Sets the item name to the key, so the item can be found by key in a collection.
            Name = husenData.Key.ToString();
            DropDownItems.Clear();
            Checked = husenData.HusenOpen;
            Image = husenData.HusenOpenImage;
            foreach (HusenData child in husenData.ChildHusen)
            {
                DropDownItems.Add(new OpenHusenMenuItem(child,owner));
            }
            // Adds the new-note entry for this note after its child items.
            NewHusenMenuItemMaker.addNewHusenMenu(this, husenData);
        }
        protected override void OnClick(EventArgs e)
        {
            // Toggles the note's state, then reads HusenOpen again so the check mark shows the
            // result rather than assuming it.
            if (husenData.HusenOpen)
            {
                husenData.CloseHusenForm();
            }
            else
            {
                husenData.OpenHusenForm();
            }
            Checked = husenData.HusenOpen;
            // Closes the whole context menu, not just this drop-down.
            owner.Close();
            base.OnClick(e);
        }
        protected override void Dispose(bool disposing)
        {
            this.husenData = null;
            this.owner = null;
            try
            {
                // Exceptions from clearing the items are swallowed so that base disposal still
                // runs.
                DropDownItems.Clear();
            }
            catch
            {
            }
            base.Dispose(disposing);
        }
    }
    class DummyMenuItem : ToolStripMenuItem
    {
        public DummyMenuItem()
        {
            Text = "(なし)";
            this.Enabled = false;
        }
    }
    class NewHusenMenuItem : ToolStripMenuItem
    {
        private HusenData husenData;
        public NewHusenMenuItem(HusenData husenData)
        {
            this.husenData = husenData;
            Text = "新規作成";
            Image = Resources.tool_new;
        }
        protected override void OnClick(EventArgs e)
        {
            // Takes a fresh key from the shared counter, so keys stay unique only while loadData
            // has seeded it.
            this.husenData.makeChildHusen(BrireNoConfigData.getNextHusenKey(), false, true);
            base.OnClick(e);
        }
        protected override void Dispose(bool disposing)
        {
            this.husenData = null;
            base.Dispose(disposing);
        }
    }
}

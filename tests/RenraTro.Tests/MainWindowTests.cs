/*
 * These tests drive the main editor window the way a user would and check both what the controls
 * show and what lands in the static project model, `frmMain.zacFile`. Each test runs its body
 * inside `Ui.Run`, opens the window with `Ui.OpenMain`, selects tree nodes by tag and works named
 * controls found with `Ui.Find` or `Ui.Field`. Actions that raise dialogs go through `Ui.Modal`,
 * which is given one answer (a button press, a chosen path or a handler) for each dialog the
 * action is expected to raise, in that order. `frmMain.zacFile` and `frmMain.ZAC_SaveFile` are
 * static, so they are shared across tests. Many tests end by saving, starting a new project and
 * reopening, to show an edit survives a file round trip.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace RenraTro.Tests
{
    /// <summary>
    /// One test a job of the main window (../shared/jobs.md numbers in the names).
    /// </summary>
    [TestCaseOrderer("RenraTro.Tests.ByName", "RenraTro.Tests")]
    public class MainWindowTests
    {

        /// <summary>
        /// Each tree node shows its page: 0 start page, 1 start-up, 2 settings, 201 barcode,
        /// 3-5 the covers, 300-309 menus, 400-402 lookups, 500-509 forms.
        /// </summary>
        [Fact]
        public void Job01_EveryTreeNodeOpensItsPage()
        {
            // The whole test body runs inside `Ui.Run`, as every test in this class does.
            Ui.Run(() =>
            {
                frmMain main = Ui.OpenMain();
                // Each pair is a tree-node tag and the one panel that must then be visible; only
                // the last menu, lookup and form tags are checked, not every tag in their ranges.
                string[][] pages = {
                    new[] { "0", "panBack_Application" }, new[] { "1", "panStartup" }, new[] { "2", "panSettings" },
                    new[] { "201", "panSymbology" }, new[] { "3", "panBack_Menu" }, new[] { "4", "panBack_LookUp" },
                    new[] { "5", "panBack_Form" }, new[] { "309", "panMenuEdit" }, new[] { "402", "panLookupEdit" },
                    new[] { "509", "panFormEdit" } };
                foreach (string[] page in pages)
                {
                    Ui.Select(main, page[0]);
                    // The expected value is a one-element array, so the test fails if no panel or
                    // more than one panel under `panMain` is visible after the selection.
                    Assert.Equal(new[] { page[1] }, Ui.Find<Panel>(main, "panMain").Controls.OfType<Panel>().Where(p => p.Visible).Select(p => p.Name).ToArray());
                }
                // After tag 309 the menu tab reads "Menu 10", and after tag 509 the form tab reads
                // "Form 10": tags 300 to 309 show menus 1 to 10, counted from one.
                Assert.Equal("Menu 10", Ui.Find<TabControl>(main, "tbcMenu").TabPages[0].Text);
                Assert.Equal("Form 10", Ui.Find<TabControl>(main, "tbcFormEdit").TabPages[0].Text);
            });
        }

        [Fact]
        public void Job02_NewAsksToSaveChangesFirst()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.OpenMain();
                Ui.Select(main, "300");
                Ui.Find<TextBox>(main, "txtMenu_Caption").Text = "CHANGED";
                // Editing the caption clears `ZAC_SaveFile`. In these tests the flag is true only
                // while the project has no unsaved edits.
                Assert.False(frmMain.ZAC_SaveFile);
                // The `as` cast gives null if the toolbar's New item is not a `ToolStripButton`,
                // and the later `PerformClick` would then throw.
                ToolStripButton newButton = Ui.Find<ToolStrip>(main, "tspMain").Items["tspMain_New"] as ToolStripButton;
                // Cancel on the save prompt abandons New, so the edited caption is still in the
                // model.
                Ui.Modal(() => newButton.PerformClick(), Ui.Press("Cancel"));
                Assert.Equal("CHANGED", Ui.Text(frmMain.zacFile.menu[0].caption));
                // A project that was never saved asks for its name.
                string path = Path.Combine(Ui.TempDir(), "First.ZAC");
                // Yes saves before starting anew. Because the project has no file yet, a save
                // dialog follows and is given the path.
                Ui.Modal(() => newButton.PerformClick(), Ui.Press("Yes"), Ui.Choose(path));
                Assert.True(File.Exists(path));
                Ui.Select(main, "300");
                Ui.Find<TextBox>(main, "txtMenu_Caption").Text = "CHANGED";
                // After a fresh edit, No discards it: the new project has an empty caption and the
                // flag is set again.
                Ui.Modal(() => newButton.PerformClick(), Ui.Press("No"));
                Assert.Equal("", Ui.Text(frmMain.zacFile.menu[0].caption));
                Assert.True(frmMain.ZAC_SaveFile);
                });
        }

        [Fact]
        public void Job03_NewProjectInTheHebrewEncodingStoresRightToLeft()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.OpenMain();
                // File > New holds one sub-item per text encoding, and clicking one starts a new
                // project in that encoding.
                ToolStripMenuItem file = (ToolStripMenuItem)Ui.Find<MenuStrip>(main, "mnsMain").Items["tsmFile"];
                ToolStripMenuItem newMenu = (ToolStripMenuItem)file.DropDownItems["tsmFile_New"];
                newMenu.DropDownItems["tsmLng_Hebrew"].PerformClick();
                Assert.Equal(ZAC.ENCODE_TYPE.Hebrew, frmMain.encode_type);
                // The project's language string is set from the chosen encoding.
                Assert.Equal("עִבְרִית", frmMain.zacFile.lang);
                Assert.True(((ToolStripMenuItem)newMenu.DropDownItems["tsmLng_Hebrew"]).Checked);
                // The status bar's coding item names the ISO-8859-8 code page for Hebrew.
                Assert.Contains("ISO-8859-8", ((StatusStrip)Ui.Find<StatusStrip>(main, "stsMain")).Items["tssCoding"].Text);

                Ui.Select(main, "300");
                Ui.Find<TextBox>(main, "txtMenu_Caption").Text = "שלום";
                // The caption buffer is decoded with the same code page, and any NUL or space
                // padding around the text is trimmed before the text is compared.
                string stored = Encoding.GetEncoding("iso-8859-8").GetString(frmMain.zacFile.menu[0].caption).Trim('\0', ' ');
                // Hebrew is stored last letter first: the typed "שלום" is held as "םולש" in the
                // bytes.
                Assert.Equal("םולש", stored);
                // Leaving for menu 301 and coming back reloads the page from the model, so the
                // reversed bytes must be turned back into the typed order.
                Ui.Select(main, "301");
                Ui.Select(main, "300");
                Assert.Equal("שלום", Ui.Find<TextBox>(main, "txtMenu_Caption").Text.Trim());
                // Latin text keeps its order and its brackets.
                Ui.Find<TextBox>(main, "txtMenu_Caption").Text = "a(b)";
                Ui.Select(main, "301");
                Ui.Select(main, "300");
                // Text without Hebrew letters survives the same round trip unchanged, brackets
                // included, so only Hebrew runs are reversed.
                Assert.Equal("a(b)", Ui.Find<TextBox>(main, "txtMenu_Caption").Text.Trim());
                // Message 25 is the save prompt text.
                Assert.Equal("The project has changed. Save it first?", frmMain.Message[25]);
                // Switching back to ANSI with edits pending raises the save prompt. No discards
                // the edits and leaves the shared static model in the ANSI encoding.
                Ui.Modal(() => newMenu.DropDownItems["tsmLng_ANSI"].PerformClick(), Ui.Press("No"));
                });
        }

        /// <summary>
        /// Finds the top-level item `top` in the main menu strip and returns its drop-down item
        /// `item`. The cast throws if `top` is not a menu item with a drop-down.
        /// </summary>
        static ToolStripItem Menu(frmMain main, string top, string item)
        {
            return ((ToolStripMenuItem)Ui.Find<MenuStrip>(main, "mnsMain").Items[top]).DropDownItems[item];
        }

        /// <summary>
        /// Save As writes a new file, Save writes it again, Open reads it back with the edits.
        /// </summary>
        [Fact]
        public void Job04_06_SavedProjectOpensWithItsEdits()
        {
            Ui.Run(() =>
            {
                string path = Path.Combine(Ui.TempDir(), "Stock.ZAC");
                frmMain main = Ui.OpenMain();
                Ui.Select(main, "301");
                Ui.Find<TextBox>(main, "txtMenu_Caption").Text = "FIRST";
                // Save As raises one file dialog. Afterwards the file exists and the flag shows
                // nothing is unsaved.
                Ui.Modal(() => Menu(main, "tsmFile", "tsmFile_SaveAs").PerformClick(), Ui.Choose(path));
                Assert.True(File.Exists(path));
                Assert.True(frmMain.ZAC_SaveFile);
                Ui.Find<TextBox>(main, "txtMenu_Caption").Text = "SECOND";
                // Once the project has a name, Save writes it without a dialog, so no `Modal`
                // wrapper is needed.
                Menu(main, "tsmFile", "tsmFile_Save").PerformClick();
                Assert.True(frmMain.ZAC_SaveFile);
                // New is wrapped in `Modal` with no answers: there are no unsaved edits, so no
                // dialog is expected, and the blank project shows an empty menu 2 caption.
                Ui.Modal(() => ((ToolStripMenuItem)Menu(main, "tsmFile", "tsmFile_New")).DropDownItems["tsmLng_ANSI"].PerformClick());
                Assert.Equal("", Ui.Text(frmMain.zacFile.menu[1].caption));

                // Open reads the file back. The caption is checked both in the model and on the
                // reloaded menu page.
                Ui.Modal(() => Menu(main, "tsmFile", "tsmFile_Open").PerformClick(), Ui.Choose(path));
                Assert.Equal("SECOND", Ui.Text(frmMain.zacFile.menu[1].caption));
                Ui.Select(main, "301");
                Assert.Equal("SECOND", Ui.Find<TextBox>(main, "txtMenu_Caption").Text.Trim());
                });
        }

        /// <summary>
        /// Builds a zero-filled 64 KiB terminal image with the 4-character header at byte 0 and the
        /// text "IMPORTED" at byte 37, where menu 0's caption is read. Returns the file's path.
        /// </summary>
        static string Agx(string dir, string header)
        {
            byte[] image = new byte[65536];
            Encoding.ASCII.GetBytes(header).CopyTo(image, 0);
            Encoding.ASCII.GetBytes("IMPORTED").CopyTo(image, 37);
            string path = Path.Combine(dir, header + ".AGX");
            File.WriteAllBytes(path, image);
            return path;
        }

        [Fact]
        public void Job05_TerminalImageImportsAndAnUnknownOneIsRefused()
        {
            Ui.Run(() =>
            {
                string dir = Ui.TempDir();
                frmMain main = Ui.OpenMain();
                // An 8200 image opened through File > Open is imported into the project.
                Ui.Modal(() => Menu(main, "tsmFile", "tsmFile_Open").PerformClick(), Ui.Choose(Agx(dir, "8200")));
                Assert.Equal("IMPORTED", Ui.Text(frmMain.zacFile.menu[0].caption));
                // An imported image counts as unsaved, so the flag is false.
                Assert.False(frmMain.ZAC_SaveFile);
                Ui.Select(main, "300");
                Assert.Equal("IMPORTED", Ui.Find<TextBox>(main, "txtMenu_Caption").Text.Trim());

                // The imported image is saved as a project file beside it.
                Ui.Modal(() => Menu(main, "tsmFile", "tsmFile_Open").PerformClick(), Ui.Press("Yes"), Ui.Choose(Path.Combine(dir, "8200.ZAC")), Ui.Choose(Agx(dir, "9999")), Ui.Press("OK"));
                // The Open above answers four dialogs in turn: Yes to saving the import, the path
                // of the new project file, the path of the 9999 image, and OK on the refusal
                // message.
                Assert.True(File.Exists(Path.Combine(dir, "8200.ZAC")));
                // The refused image leaves the open project as it was.
                Assert.Equal("IMPORTED", Ui.Text(frmMain.zacFile.menu[0].caption));
                });
        }

        /// <summary>
        /// Saves the project under a new name, starts a new one, opens the saved one again and
        /// shows the page of tag: what a user does to see that an edit was kept.
        /// </summary>
        static void SaveAndReopen(frmMain main, string tag)
        {
            string path = Path.Combine(Ui.TempDir(), "Kept.ZAC");
            Ui.Modal(() => Menu(main, "tsmFile", "tsmFile_SaveAs").PerformClick(), Ui.Choose(path));
            ((ToolStripMenuItem)Menu(main, "tsmFile", "tsmFile_New")).DropDownItems["tsmLng_ANSI"].PerformClick();
            Ui.Modal(() => Menu(main, "tsmFile", "tsmFile_Open").PerformClick(), Ui.Choose(path));
            // Passing through the start page makes the final `Select` a change of node, so the
            // tag's page is shown afresh from the reopened file.
            Ui.Select(main, "0");
            Ui.Select(main, tag);
        }

        /// <summary>
        /// Returns the direct child of the tree's first root whose `Tag` text equals `tag`.
        /// `Single` throws if there is no match or more than one.
        /// </summary>
        static TreeNode Node(TreeView tree, string tag)
        {
            return tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Tag.ToString() == tag);
        }

        [Fact]
        public void Job07_StartUpPromptsAreEditedImportedAndReset()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.OpenMain();
                Ui.Select(main, "1");
                // `tvwPrompt` lists the prompt sets and `lvwPrompt` shows the lines of the
                // selected set. The text box is the in-place editor shown over a clicked cell.
                TreeView prompts = Ui.Find<TreeView>(main, "tvwPrompt");
                ListView list = Ui.Find<ListView>(main, "lvwPrompt");
                TextBox editor = Ui.Field<TextBox>(main, "txtStartup_UserPrompt");
                // Mobile Settings shows its three stored lines, each editable in its own row.
                prompts.SelectedNode = Node(prompts, "15");
                Assert.Equal(3, list.Items.Count);
                Ui.ClickCell(list, 1, 2);
                Assert.True(editor.Visible);
                editor.Text = "2.Link";
                Ui.Raise(editor, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("2.Link", Ui.Text(frmMain.zacFile.startup.prompt[15].data[1]));
                prompts.SelectedNode = Node(prompts, "0");
                Ui.ClickCell(list, 0, 2);
                Assert.True(editor.Visible);
                editor.Text = "1.Stock";
                Ui.Raise(editor, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("1.Stock", Ui.Text(frmMain.zacFile.startup.prompt[0].data[0]));
                // Ticking the Menu 1 radio button sets the start-up target to 1.
                Ui.Find<RadioButton>(main, "rdoStartUp_Menu1").Checked = true;
                Assert.Equal(1, frmMain.zacFile.startup.start_form);

                SaveAndReopen(main, "1");
                prompts.SelectedNode = Node(prompts, "0");
                // After the round trip, the first line of set 0 shows the edited text in column 2.
                Assert.Equal("1.Stock", list.Items[0].SubItems[2].Text.Trim());
                Assert.True(Ui.Find<RadioButton>(main, "rdoStartUp_Menu1").Checked);

                // Import takes the prompts of another project file.
                ZAC zac = new ZAC();
                // Builds a second project in memory: `Initialize` gives it a name, and
                // `LoadZAC_FromResource` fills it with the default-encoding contents before one
                // prompt is overwritten.
                ZAC.ZACFile other = new ZAC.ZACFile();
                string dir = Ui.TempDir();
                other.Initialize(Path.Combine(dir, "New File.ZAC"));
                zac.LoadZAC_FromResource(ref other, ZAC.ENCODE_TYPE.DEFAULT, dir, ZAC.PROJ_NAME.CALVERIO);
                // `CopyTo` writes into the existing prompt buffer. It would throw if the text were
                // longer than the buffer.
                Encoding.ASCII.GetBytes("1.Import").CopyTo(other.startup.prompt[0].data[0], 0);
                other.fullname = Path.Combine(dir, "Other.ZAC");
                // Saving under a different name gives the import a real file to read.
                Assert.True(zac.SaveZAC_ToFile(other));
                // Import reads the chosen project and replaces both the model's prompts and the
                // list's visible text.
                Ui.Modal(() => Ui.Find<Button>(main, "btnStartUp_ImportPrompts").PerformClick(), Ui.Choose(other.fullname));
                Assert.Equal("1.Import", Ui.Text(frmMain.zacFile.startup.prompt[0].data[0]));
                Assert.Equal("1.Import", list.Items[0].SubItems[2].Text.Trim());

                // Reset asks first. No keeps the imported prompt, while Yes clears it to empty.
                Ui.Modal(() => Ui.Find<Button>(main, "btnStartUp_ResetPrompts").PerformClick(), Ui.Press("No"));
                Assert.Equal("1.Import", Ui.Text(frmMain.zacFile.startup.prompt[0].data[0]));
                Ui.Modal(() => Ui.Find<Button>(main, "btnStartUp_ResetPrompts").PerformClick(), Ui.Press("Yes"));
                Assert.Equal("", Ui.Text(frmMain.zacFile.startup.prompt[0].data[0]));
            });
        }

        /// <summary>
        /// Suffixes of the `chkSecurity_` check boxes that the settings test ticks and checks after
        /// reopening.
        /// </summary>
        static readonly string[] Rights = { "KeyClick", "BarcodeGoodRead", "MobileLink", "UploadPort", "DownloadPort", "Baudrate", "DataDeletion", "EntryOption", "WarningBeep" };

        [Fact]
        public void Job08_TerminalSettingsAreKept()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.OpenMain();
                Ui.Select(main, "2");
                // The Key Click combo index is stored as the value itself: index 4 gives
                // `Key_Click` 4.
                Ui.Find<ComboBox>(main, "cbxInit_KeyClick").SelectedIndex = 4;
                Ui.Find<CheckBox>(main, "chkFunc").Checked = true;
                // Function-key combos are numbered from 1 and the array from 0, so `cbxFunc_3`
                // writes `fn[2]`.
                Ui.Find<ComboBox>(main, "cbxFunc_3").SelectedIndex = 7;
                Ui.Find<TextBox>(main, "txtSecurity_Password").Text = "1234";
                // Entering a password enables the panel of security check boxes, so the ticks
                // below can take effect.
                Assert.True(Ui.Find<Panel>(main, "panSecurity_Check").Enabled);
                Ui.Find<CheckBox>(main, "chkSecurity_EditData").Checked = true;
                foreach (string right in Rights)
                {
                    Ui.Find<CheckBox>(main, "chkSecurity_" + right).Checked = true;
                }
                Ui.Find<ComboBox>(main, "cbxInit_UpInterface").SelectedIndex = 2;
                Ui.Find<ComboBox>(main, "cbxInit_DnInterface").SelectedIndex = 3;
                Ui.Find<CheckBox>(main, "chkFn_SaveCollect").Checked = true;
                Ui.Find<CheckBox>(main, "chkFn_Form2").Checked = true;
                Ui.Find<TextBox>(main, "txtFn_Form2").Text = "STOCK.TXT";
                Assert.Equal(4, frmMain.zacFile.initial.Key_Click);
                Assert.Equal(7, frmMain.zacFile.function_key.fn[2]);

                SaveAndReopen(main, "2");
                Assert.Equal(4, Ui.Find<ComboBox>(main, "cbxInit_KeyClick").SelectedIndex);
                Assert.True(Ui.Find<CheckBox>(main, "chkFunc").Checked);
                Assert.Equal(7, Ui.Find<ComboBox>(main, "cbxFunc_3").SelectedIndex);
                Assert.Equal("1234", Ui.Find<TextBox>(main, "txtSecurity_Password").Text);
                Assert.True(Ui.Find<CheckBox>(main, "chkSecurity_EditData").Checked);
                // Each right's name is passed as the message, so a failure names the check box
                // that was not kept.
                Assert.All(Rights, right => Assert.True(Ui.Find<CheckBox>(main, "chkSecurity_" + right).Checked, right));
                Assert.Equal(2, Ui.Find<ComboBox>(main, "cbxInit_UpInterface").SelectedIndex);
                Assert.Equal(3, Ui.Find<ComboBox>(main, "cbxInit_DnInterface").SelectedIndex);
                Assert.True(Ui.Find<CheckBox>(main, "chkFn_Form2").Checked);
                Assert.Equal("STOCK.TXT", Ui.Find<TextBox>(main, "txtFn_Form2").Text);

                // Reset after Yes returns Key Click to index 2, which is different from the 4 set
                // above and so proves the reset ran.
                Ui.Modal(() => Ui.Find<Button>(main, "btnInit_Reset").PerformClick(), Ui.Press("Yes"));
                Assert.Equal(2, Ui.Find<ComboBox>(main, "cbxInit_KeyClick").SelectedIndex);
            });
        }

        [Fact]
        public void Job09_BarcodeSettingsAreKeptAndRestored()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.OpenMain();
                Ui.Select(main, "201");
                ListView symbologies = Ui.Find<ListView>(main, "lvwLaser");
                // Selecting row 3 of the symbology list shows the Code 39 panel.
                symbologies.Items[3].Selected = true;
                Assert.True(Ui.Find<Panel>(main, "panLaser_C39").Visible);
                Ui.Find<CheckBox>(main, "chkLC39_Enable").Checked = false;
                // Unticking Enable disables the Code 39 option group.
                Assert.False(Ui.Find<GroupBox>(main, "gbxLC39").Enabled);
                Ui.Find<ComboBox>(main, "cbxLaser_ScanMode").SelectedIndex = 1;
                // The max-length combo index is stored as the length: index 30 gives `Max` 30, and
                // the box shows "30" after the round trip.
                Ui.Find<ComboBox>(main, "cbxC39_Max").SelectedIndex = 30;
                Ui.Find<CheckBox>(main, "chkC39_7").Checked = true;
                Assert.Equal(30, frmMain.zacFile.ccd.code39.Max);

                SaveAndReopen(main, "201");
                Assert.False(Ui.Find<CheckBox>(main, "chkLC39_Enable").Checked);
                Assert.Equal(1, Ui.Find<ComboBox>(main, "cbxLaser_ScanMode").SelectedIndex);
                Assert.Equal("30", Ui.Find<ComboBox>(main, "cbxC39_Max").Text);
                // Concatenation and check digit verification are stored apart.
                Assert.True(Ui.Find<CheckBox>(main, "chkC39_7").Checked);
                // Ticking box 7 must not tick box 2, since the two options are stored in separate
                // places.
                Assert.False(Ui.Find<CheckBox>(main, "chkC39_2").Checked);

                // Restore raises no dialog. It puts scan mode back to index 4 and enables Code 39
                // again.
                Ui.Modal(() => Ui.Find<Button>(main, "btnBarcode_Restore").PerformClick());
                Assert.Equal(4, Ui.Find<ComboBox>(main, "cbxLaser_ScanMode").SelectedIndex);
                Assert.True(Ui.Find<CheckBox>(main, "chkLC39_Enable").Checked);
            });
        }

        [Fact]
        public void Job10_CodeIdIsChosenInItsDialog()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.OpenMain();
                Ui.Select(main, "201");
                Ui.Modal(() => Ui.Find<Button>(main, "btnLaser_CodeID").PerformClick(), dialog =>
                {
                    // Clicking label `lblID_0_0` chooses code-ID slot 0. The combo index chosen is
                    // stored as that slot's first ID byte, so index 0x51 gives byte 0x51.
                    Ui.Raise(Ui.Find<Label>(dialog, "lblID_0_0"), "OnClick", EventArgs.Empty);
                    Ui.Find<ComboBox>(dialog, "cbxID").SelectedIndex = 0x51;
                    dialog.Close();
                });
                Assert.Equal(0x51, frmMain.zacFile.ccd.codeid[0].ID[0]);
                // Choosing a code ID marks the project as changed.
                Assert.False(frmMain.ZAC_SaveFile);
            });
        }

        [Fact]
        public void Job11_MenuCaptionAndItemsAreKept()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.OpenMain();
                // Tag 302 shows `menu[2]`, the third menu.
                Ui.Select(main, "302");
                Ui.Find<TextBox>(main, "txtMenu_Caption").Text = "INVENTORY";
                ListView items = Ui.Find<ListView>(main, "lvwMenu");
                // Column 1 of a menu row edits its name and column 2 its next target. Next index 3
                // is stored as `next` 3 and listed as "Form 3".
                Ui.ClickCell(items, 0, 1);
                TextBox name = Ui.Field<TextBox>(main, "txtMenu_ItemName");
                Assert.True(name.Visible);
                name.Text = "1.Count";
                Ui.Raise(name, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Ui.ClickCell(items, 0, 2);
                ComboBox next = Ui.Field<ComboBox>(main, "cbxMenu_NextItem");
                Assert.True(next.Visible);
                next.SelectedIndex = 3;
                Assert.Equal(3, frmMain.zacFile.menu[2].item[0].next);
                // The ESC target is a combo index, and it is checked again after reopening.
                Ui.Find<ComboBox>(main, "cbxMenu_ESC").SelectedIndex = 12;

                SaveAndReopen(main, "302");
                Assert.Equal("INVENTORY", Ui.Find<TextBox>(main, "txtMenu_Caption").Text.Trim());
                Assert.Equal("1.Count", items.Items[0].SubItems[1].Text.Trim());
                Assert.Equal("Form 3", items.Items[0].SubItems[2].Text);
                Assert.Equal(12, Ui.Find<ComboBox>(main, "cbxMenu_ESC").SelectedIndex);

                // Reset after Yes clears the item names on the page.
                Ui.Modal(() => Ui.Find<Button>(main, "btnMenu_Reset").PerformClick(), Ui.Press("Yes"));
                Assert.Equal("", items.Items[0].SubItems[1].Text.Trim());
            });
        }

        [Fact]
        public void Job12_LookupFieldsAreKept()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.OpenMain();
                Ui.Select(main, "401");
                // Choosing index 3 in the field-count box gives three rows and `number_of_field`
                // 3.
                Ui.Find<ComboBox>(main, "cbxLookUp_Number").SelectedIndex = 3;
                ListView fields = Ui.Find<ListView>(main, "lvwLookup");
                Assert.Equal(3, fields.Items.Count);
                Ui.Find<RadioButton>(main, "rdoLookUp_Fix").Checked = true;
                // In fixed mode, column 2 of a row holds the field length and column 1 its offset,
                // each edited in its own numeric box.
                Ui.ClickCell(fields, 1, 2);
                NumericUpDown length = Ui.Field<NumericUpDown>(main, "nudLookUp_Length");
                Assert.True(length.Visible);
                length.Value = 12;
                Ui.ClickCell(fields, 2, 1);
                Ui.Field<NumericUpDown>(main, "nudLookUp_Offset").Value = 30;
                // A delimited lookup shown in between leaves the fixed offsets as they are.
                Ui.Select(main, "402");
                Ui.Find<ComboBox>(main, "cbxLookUp_Number").SelectedIndex = 2;
                Ui.Find<RadioButton>(main, "rdoLookUp_Delimiter").Checked = true;
                Ui.Select(main, "401");
                // The offset of 30 set on lookup 401 still shows after lookup 402 was switched to
                // delimited mode.
                Assert.Equal("30", fields.Items[2].SubItems[1].Text);
                Ui.Find<CheckBox>(main, "chkLookUp_TrimSpace").Checked = true;
                Ui.Find<RadioButton>(main, "rdoLookUp_Insert").Checked = true;
                Ui.Find<CheckBox>(main, "chkLookUp_OnlyRead").Checked = true;
                Ui.Find<CheckBox>(main, "chkLookUp_ShowMessage").Checked = true;
                Assert.Equal(3, frmMain.zacFile.lookup[1].number_of_field);

                SaveAndReopen(main, "401");
                Assert.Equal(3, fields.Items.Count);
                Assert.Equal("12", fields.Items[1].SubItems[2].Text);
                Assert.Equal("30", fields.Items[2].SubItems[1].Text);
                Assert.True(Ui.Find<RadioButton>(main, "rdoLookUp_Fix").Checked);
                Assert.True(Ui.Find<CheckBox>(main, "chkLookUp_TrimSpace").Checked);
                Assert.True(Ui.Find<RadioButton>(main, "rdoLookUp_Insert").Checked);
                Assert.True(Ui.Find<CheckBox>(main, "chkLookUp_ShowMessage").Checked);
            });
        }

        /// <summary>
        /// Opens the data-type combo for `row` by clicking column 1 and selects index `type`, which
        /// is stored as the item's data type.
        /// </summary>
        static void ChooseType(frmMain main, ListView rows, int row, int type)
        {
            Ui.ClickCell(rows, row, 1);
            ComboBox types = Ui.Field<ComboBox>(main, "cbxForm_DataType");
            Assert.True(types.Visible);
            types.SelectedIndex = type;
        }

        [Fact]
        public void Job13_FormItemsAndTheirDialogsAreKept()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.OpenMain();
                Ui.Select(main, "501");
                ListView rows = Ui.Find<ListView>(main, "lvwForm");
                // `btnMore` is an array of More buttons, one for each form row.
                Button[] more = Ui.Field<Button[]>(main, "btnMore");
                // Data type 2 is listed as "Integer".
                ChooseType(main, rows, 0, 2);
                Assert.Equal(2, frmMain.zacFile.form[1].item[0].data_type);
                Assert.Equal("Integer", rows.Items[0].SubItems[1].Text);
                Ui.ClickCell(rows, 0, 2);
                TextBox prompt = Ui.Field<TextBox>(main, "txtForm_Prompt");
                Assert.True(prompt.Visible);
                prompt.Text = "Qty:";
                Ui.Raise(prompt, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("Qty:", Ui.Text(frmMain.zacFile.form[1].item[0].prompt));
                // Column 5 edits the item's max, and combo index 10 gives `max` 10.
                Ui.ClickCell(rows, 0, 5);
                Ui.Field<ComboBox>(main, "cbxForm_Max").SelectedIndex = 10;
                Assert.Equal(10, frmMain.zacFile.form[1].item[0].max);

                // Integer items: More, then its comparison dialog.
                Assert.True(more[0].Enabled);
                // For an integer item, More opens a dialog, and its comparison button opens a
                // nested one, so a second `Modal` runs inside the first handler.
                Ui.Modal(() => more[0].PerformClick(), dialog =>
                {
                    Ui.Find<CheckBox>(dialog, "chkForm_Compare").Checked = true;
                    Ui.Modal(() => Ui.Find<Button>(dialog, "btnComparisonOS").PerformClick(), compare =>
                    {
                        Ui.Find<ComboBox>(compare, "cbxOperators").SelectedIndex = 0;
                        Ui.Find<TextBox>(compare, "txtMaxVale").Text = "300";
                        Ui.Find<Button>(compare, "btnComparisonOK").PerformClick();
                    });
                    dialog.Close();
                });
                Assert.Equal(1, frmMain.zacFile.form[1].item[0].Compare);
                // The typed 300 is stored as two bytes, low byte first: 300 is 0x012C, giving 0x2C
                // then 0x01.
                Assert.Equal(new byte[] { 0x2C, 0x01 }, frmMain.zacFile.form[1].item[0].CompareMax.Take(2).ToArray());

                // A stored check-digit method opens ticked and selected; BETWEEN with the max box
                // cleared keeps the stored max.
                frmMain.zacFile.form[1].item[0].CompareMin[0] = 10;
                // The check-digit method is set directly in the model. The dialog is then expected
                // to show it ticked with combo index 1, one less than the stored 2.
                frmMain.zacFile.form[1].item[0].cdv = 2;
                string shown = "";
                Ui.Modal(() => more[0].PerformClick(), dialog =>
                {
                    // `shown` collects the tick state and combo index, and then the comparison
                    // minimum.
                    shown = Ui.Field<CheckBox>(dialog, "chkForm_CDV").Checked + " " + Ui.Field<ComboBox>(dialog, "cbxForm_CDV").SelectedIndex;
                    Ui.Modal(() => Ui.Find<Button>(dialog, "btnComparisonOS").PerformClick(), compare =>
                    {
                        // `finally` closes the comparison dialog even if a lookup or click inside
                        // throws, so a failure does not leave it open.
                        try
                        {
                            Ui.Find<TextBox>(compare, "txtMaxVale").Text = "";
                            Ui.Find<ComboBox>(compare, "cbxOperators").SelectedIndex = (int)frmCompare.Operators.BETWEEN;
                            // The minimum box shows 10, taken from `CompareMin[0]` set above.
                            shown += " " + Ui.Find<TextBox>(compare, "txtMixValue").Text;
                            Ui.Find<Button>(compare, "btnComparisonOK").PerformClick();
                        }
                        finally { compare.Close(); }
                    });
                    dialog.Close();
                });
                Assert.Equal("True 1 10", shown);
                Assert.Equal(2, frmMain.zacFile.form[1].item[0].cdv);
                // The operator is saved as BETWEEN, but the emptied max box leaves the stored 300
                // unchanged.
                Assert.Equal((byte)frmCompare.Operators.BETWEEN, frmMain.zacFile.form[1].item[0].CompareOperators);
                Assert.Equal(new byte[] { 0x2C, 0x01 }, frmMain.zacFile.form[1].item[0].CompareMax.Take(2).ToArray());

                // Lookup items open the lookup dialog, Date items the show-time dialog.
                ChooseType(main, rows, 1, 7);
                // Data type 7 makes More open the lookup dialog. Ticking Save Field there sets
                // `init_value_enable` to 1.
                Ui.Modal(() => more[1].PerformClick(), dialog =>
                {
                    Ui.Find<CheckBox>(dialog, "chkForm_SaveField").Checked = true;
                    dialog.Close();
                });
                Assert.Equal(1, frmMain.zacFile.form[1].item[1].init_value_enable);
                // Data type 16 makes More open the show-time dialog, whose tick sets
                // `show_time_on_display`.
                ChooseType(main, rows, 2, 16);
                Assert.Equal(16, frmMain.zacFile.form[1].item[2].data_type);
                Ui.Modal(() => more[2].PerformClick(), dialog =>
                {
                    Ui.Find<CheckBox>(dialog, "chkShowTime").Checked = true;
                    dialog.Close();
                });
                Assert.Equal(1, frmMain.zacFile.form[1].item[2].show_time_on_display);

                // A form without date or time items can be stamped.
                ChooseType(main, rows, 2, 0);
                // With row 2 back to type 0, no date or time item is left, so the stamp button is
                // enabled. Stamp option 1 and year index 1 are stored as `stamp_index` and
                // `year_format`.
                Ui.Find<RadioButton>(main, "rdoForm_Stamp_1").Checked = true;
                Button stamp = Ui.Find<Button>(main, "btnForm_Stamp");
                Assert.True(stamp.Enabled);
                Ui.Modal(() => stamp.PerformClick(), dialog =>
                {
                    Ui.Find<ComboBox>(dialog, "cbxForm_Year").SelectedIndex = 1;
                    dialog.Close();
                });
                Assert.Equal(1, frmMain.zacFile.form[1].stamp.year_format);
                Assert.Equal(1, frmMain.zacFile.form[1].stamp_index);

                SaveAndReopen(main, "501");
                Assert.Equal("Integer", rows.Items[0].SubItems[1].Text);
                Assert.Equal("Qty:", rows.Items[0].SubItems[2].Text.Trim());
                Assert.Equal("10", rows.Items[0].SubItems[5].Text);
                // Row 1 keeps the type chosen earlier, which is listed as "Lookup".
                Assert.Equal("Lookup", rows.Items[1].SubItems[1].Text);
                Assert.True(Ui.Find<RadioButton>(main, "rdoForm_Stamp_1").Checked);
                Assert.Equal(1, frmMain.zacFile.form[1].item[0].Compare);
                Assert.Equal(1, frmMain.zacFile.form[1].stamp.year_format);
            });
        }

        /// <summary>
        /// Presses a simulator key by raising a left-button mouse-down on the picture box named
        /// `key`.
        /// </summary>
        static void PressKey(Form simulator, string key)
        {
            Ui.Raise(Ui.Find<PictureBox>(simulator, key), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        /// <summary>
        /// Uses reflection to read the simulator's `dataInfo` array and the public `line` field of
        /// element `row`. The value stays null until that screen row has text.
        /// </summary>
        static string SimulatorLine(Form simulator, int row)
        {
            System.Array rows = Ui.Field<System.Array>(simulator, "dataInfo");
            return (string)rows.GetValue(row).GetType().GetField("line").GetValue(rows.GetValue(row));
        }

        /// <summary>
        /// The simulator starts the project at menu 1; its first item leads to form 1, whose
        /// item prompts show on the screen rows.
        /// </summary>
        [Fact]
        public void Job19_SimulatorRunsTheProjectsMenusAndForms()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.OpenMain();
                // The model is prepared directly rather than through the editor pages, so the
                // simulator starts from known contents.
                frmMain.zacFile.startup.start_form = 1;
                Encoding.ASCII.GetBytes("1.Count").CopyTo(frmMain.zacFile.menu[0].item[0].prompt, 0);
                frmMain.zacFile.menu[0].item[0].next = (byte)ZAC.GOTO.Main;
                frmMain.zacFile.form[0].item[0].data_type = 2;
                Encoding.ASCII.GetBytes("Qty:").CopyTo(frmMain.zacFile.form[0].item[0].prompt, 0);
                string shown = null;
                Ui.Modal(() => Menu(main, "tsmTools", "tsmTools_Simulator").PerformClick(), simulator =>
                {
                    // '1' starts the task on the main screen, then picks menu 1's first item.
                    for (int i = 0; i < 20 && SimulatorLine(simulator, 0) == null; i++)
                    {
                        // Presses "1" up to 20 times until screen row 0 has text. Each press is
                        // followed by 25 rounds of message pumping with 20 ms pauses, about half a
                        // second.
                        PressKey(simulator, "pcx_1");
                        for (int j = 0; j < 25; j++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    }
                    shown = SimulatorLine(simulator, 0);
                    // Closing the simulator asks for confirmation, answered Yes.
                    Ui.Modal(() => simulator.Close(), Ui.Press("Yes"));
                });
                // The first prompt of form 1 appears on row 0.
                Assert.Equal("Qty:", shown.Trim());
            });
        }

        [Fact]
        public void Job20_LanguageChangeRelabelsTheWindow()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.OpenMain();
                ComboBox language = Ui.Find<ComboBox>(main, "cbxLanguage");
                Assert.Equal("English", language.Text);
                Assert.Equal("Reset", Ui.Find<Button>(main, "btnInit_Reset").Text);
                // Choosing Portuguese relabels controls on several pages at once.
                language.SelectedItem = "Português";
                Assert.Equal("Redefinir", Ui.Find<Button>(main, "btnInit_Reset").Text);
                Assert.Equal("Ativar", Ui.Find<CheckBox>(main, "chkLC39_Enable").Text);
                Assert.Equal("Modo de leitura", Ui.Find<Label>(main, "lblLaser_ScanMode").Text);
                // The choice is written to the first line of `LANG.SET` in the program's
                // `language` folder, which then starts with "1".
                Assert.StartsWith("1", File.ReadAllLines(Path.Combine(Application.StartupPath, "language", "LANG.SET"))[0]);
                // Switching back to English restores the English labels for the tests that follow.
                language.SelectedItem = "English";
                Assert.Equal("Reset", Ui.Find<Button>(main, "btnInit_Reset").Text);
            });
        }

        [Fact]
        public void Job21_AboutShowsTheContactLinks()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.OpenMain();
                // The main window's mail link carries a `mailto:` link as its data, while the
                // About box shows the bare address and site.
                Assert.Equal("mailto:support@example.com", Ui.Find<LinkLabel>(main, "lklMail").Links[0].LinkData);
                string mail = null, web = null;
                Ui.Modal(() => Menu(main, "tsmHelp", "tsmHelp_About").PerformClick(), about =>
                {
                    mail = Ui.Find<LinkLabel>(about, "lklMail").Text;
                    web = Ui.Find<LinkLabel>(about, "lklWebSite").Text;
                    about.Close();
                });
                Assert.Equal("support@example.com", mail);
                Assert.Equal("www.example.com", web);
            });
        }

        [Fact]
        public void Job22_ExitAsksToSaveChanges()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.OpenMain();
                Ui.Select(main, "300");
                Ui.Find<TextBox>(main, "txtMenu_Caption").Text = "UNSAVED";
                // Cancel on the save prompt keeps the window open, and No closes it without
                // saving.
                Ui.Modal(() => Menu(main, "tsmFile", "tsmFile_Exit").PerformClick(), Ui.Press("Cancel"));
                Assert.True(main.Visible);
                Ui.Modal(() => Menu(main, "tsmFile", "tsmFile_Exit").PerformClick(), Ui.Press("No"));
                Assert.False(main.Visible);
            });
        }
    }
}

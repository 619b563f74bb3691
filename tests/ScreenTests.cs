/*
 * Drives the cost adjustment screen through xUnit facts the way a user would. Each fact opens a
 * Screen in a using block, so it is disposed at the end. It then types into and picks from named
 * controls and clicks toolbar tools by key. Finally it checks the bound views, the tree, the
 * toolbar state, or the rows that ErpServer.Store holds after a save. A dialog is answered by
 * handing Screen.Answer a callback before the click that opens it, and the callback then works on
 * that dialog or window. Private helpers build shared starting states and reach into grid handling
 * that the public DataGridView API does not expose.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.Proxy.BO;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    /// <summary>What a user does on the screen, through the framework stand-in as the start joins it.</summary>
    public class ScreenTests
    {
        /// <summary>
        /// The tests read this view as the adjustments already saved for the current part, filtered
        /// as DoneViewShowsOnlyTheCurrentPartsAdjustments checks.
        /// </summary>
        static EpiDataView Done(Screen screen)
        {
            return screen.Trans.FindView("Done");
        }

        /// <summary>Loads two parts: AVG-100 unchanged, then STD-200 on a new row with a reason, not saved.</summary>
        static void LoadTwoParts(Screen screen)
        {
            screen.Type("txtPart", "AVG-100");
            screen.Click("NewTool");
            screen.Type("txtPart", "STD-200");
            // Leaves STD-200 current as the second cost row, with its reason set. Tests can then
            // move back to row 0 and watch this row being saved on the way.
            screen.Pick("cmbReason", "REVAL");
        }

        /// <summary>New, part and reason typed in, Save.</summary>
        static void PostNew(Screen screen, string part, string reason)
        {
            screen.Click("NewTool");
            screen.Type("txtPart", part);
            screen.Pick("cmbReason", reason);
            // Every call starts from NewTool, so each call posts its own row. A part posted again
            // is merged into its earlier row, as ReenteredPostedPartMerges... checks.
            screen.Click("SaveTool");
        }

        /// <summary>Opens the editor of the list grid's cell of column in the first row.</summary>
        static EpiUltraGrid OpenListCell(Screen screen, string column)
        {
            EpiUltraGrid grid = screen.Find<EpiUltraGrid>("ugdList");
            // The cell is chosen by its column's DataPropertyName rather than by index, so the
            // helper does not depend on column order or headers. Row 0 is the first row in the
            // grid's current sort order.
            grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == column);
            // BeginEdit(true) selects the editor's whole text, so a following EditingControl.Text
            // replaces the value. The assert fails the test if the grid will not enter edit mode,
            // for example on a read-only cell.
            Assert.True(grid.BeginEdit(true));
            return grid;
        }

        /// <summary>Presses key in the grid through its own key processing, as a key it does not leave to the form.</summary>
        static void GridKey(EpiUltraGrid grid, Keys key)
        {
            // ProcessDataGridViewKey is a protected DataGridView method, so it is reached through
            // reflection. This sends keys such as Tab and Up through the grid's own handling:
            // committing the edit and moving the current cell. The key is sent without modifiers.
            typeof(DataGridView).GetMethod("ProcessDataGridViewKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(grid, new object[] { new KeyEventArgs(key) });
        }

        static EpiTreeView Tree(Screen screen)
        {
            return screen.Find<EpiTreeViewPanel>("epiTreeViewPanel1").EpiTreeView;
        }

        static string[] TreeNodes(Screen screen)
        {
            // Flattens the tree two levels deep into one string per top node: the node's text,
            // then its children's texts, joined with "/". For example, a part with one reason
            // child gives "STD-200/Revaluation", and a childless node gives its text alone. Deeper
            // levels are ignored.
            return Tree(screen).Nodes.Cast<TreeNode>()
                .Select(n => string.Join("/", new[] { n.Text }.Concat(n.Nodes.Cast<TreeNode>().Select(c => c.Text)))).ToArray();
        }

        [Fact]
        public void WindowShowsMenusToolbarsTabsAndStatusBar()
        {
            using (Screen screen = new Screen())
            {
                Assert.Equal("Cost Adjustment Entry", screen.Form.Text);
                Assert.Equal("&Actions", screen.Tool("ActionsMenu").Text);
                // Available is checked rather than Visible because ToolStripItem.Visible reads
                // false whenever the item's strip is not shown. Available reflects the item's own
                // setting.
                Assert.True(screen.Tool("ActionsMenu").Available);
                Assert.Equal(new[] { "Log", "Print Voucher" }, ((ToolStripMenuItem)screen.Tool("ActionsMenu")).DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal("&Refresh", screen.Tool("RefreshTool").Text);
                // Owner is the strip that holds ClearTool, so this asserts that UndoTool sits on
                // the same toolbar.
                Assert.Contains(screen.Tool("ClearTool").Owner.Items.Cast<ToolStripItem>(), i => i.Name == "UndoTool");
                // Walks from the control named detail up to its parent, the tab control, and reads
                // every page title in order.
                Assert.Equal(new[] { "Detail", "List" }, screen.Find<Control>("mainDock1").Controls.Find("detail", true)[0].Parent.Controls.Cast<TabPage>().Select(t => t.Text));
                Assert.Equal("Cost Method", screen.Find<Label>("lblCostMethod").Text);
                Assert.Equal("Cost Method", screen.Find<DataGridView>("ugdList").Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "CostMethod").HeaderText);
                // Items[1] is the second panel of the status bar.
                Assert.Equal("Company", screen.Find<StatusStrip>("baseStatusBar").Items[1].Text);
                // NavigationTool hosts a control rather than a button, so it is drawn as a
                // ToolStripControlHost.
                Assert.IsType<ToolStripControlHost>(screen.Tool("NavigationTool"));
            }
        }

        [Fact]
        public void DeleteToolIsHiddenOnLoad()
        {
            using (Screen screen = new Screen())
                Assert.False(screen.Tool("DeleteTool").Available);
        }

        [Fact]
        public void PartSearchLoadsThePickedPart()
        {
            using (Screen screen = new Screen())
            {
                // The answer is registered first because the search dialog opens during the click.
                // The callback then picks the row whose PartNum is LOT-500.
                Screen.Answer(dialog => Screen.PickRow(dialog, "PartNum", "LOT-500"));
                Screen.Click(screen.Find<EpiButton>("btnPart"));

                Assert.Equal("LOT-500", screen.Find<EpiTextBox>("txtPart").Text);
                // Picking the part also fills its cost method. The tree shows one node for the
                // part, with no reason child, because nothing has been saved yet.
                Assert.Equal("Lot", screen.Find<EpiTextBox>("txtCostMethod").Text);
                Assert.Equal(new[] { "LOT-500" }, TreeNodes(screen));
            }
        }

        [Fact]
        public void LotButtonSearchesTheLotsOfThePart()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "LOT-500");
                string[] shown = null;
                Screen.Answer(dialog =>
                {
                    // Records the LotNum of every row the lot search offers, so the test can check
                    // that exactly the two lots of LOT-500 are listed. The cast assumes each grid
                    // row is backed by a DataRowView.
                    shown = dialog.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(r => (string)((DataRowView)r.DataBoundItem)["LotNum"]).ToArray();
                    Screen.PickRow(dialog, "LotNum", "R-2402");
                });
                Screen.Click(screen.Find<EpiButton>("btnLot"));

                Assert.Equal(new[] { "R-2401", "R-2402" }, shown);
                Assert.Equal("R-2402", screen.Find<EpiTextBox>("txtLot").Text);
                Assert.Equal(19.4m, screen.Cell("AvgMtlUnitCost"));
            }
        }

        [Fact]
        public void FifoButtonPicksAnActiveLayerAndItsCosts()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "FIFO-400");
                int layers = 0;
                Screen.Answer(dialog =>
                {
                    DataGridView grid = dialog.Controls.OfType<DataGridView>().Single();
                    layers = grid.Rows.Count;
                    // Makes row 1, the second layer, current through its first visible cell,
                    // because DataGridView refuses a hidden cell as current. It then accepts the
                    // dialog through its AcceptButton.
                    grid.CurrentCell = grid.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    ((Button)dialog.AcceptButton).PerformClick();
                });
                Screen.Click(screen.Find<EpiButton>("btnFIFO"));

                Assert.Equal(2, layers);
                // Picking a layer fills FIFODate and FIFOSeq, copies the layer date into TransDate
                // and takes the layer's cost into FIFOMaterialCost.
                Assert.Equal(new DateTime(2025, 2, 20), screen.Cell("FIFODate"));
                Assert.Equal(1, screen.Cell("FIFOSeq"));
                Assert.Equal(new DateTime(2025, 2, 20), screen.Cell("TransDate"));
                Assert.Equal(57.8m, screen.Cell("FIFOMaterialCost"));
            }
        }

        [Fact]
        public void UndoRestoresTheRowFromTheToolbarAndFromEscapeInTheList()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                screen.Type("nbrMtlAvg", "30");
                // Undo brings back the loaded 10.5 after the edit to 30. Escape in the list grid
                // does the same for the last cost, 11 after 31. After both, the dataset holds no
                // pending change at all.
                screen.Click("UndoTool");
                Assert.Equal(10.5m, screen.Cell("AvgMtlUnitCost"));

                screen.Type("nbrMtlLast", "31");
                Screen.Press(screen.Find<EpiUltraGrid>("ugdList"), Keys.Escape);
                Assert.Equal(11m, screen.Cell("LastMtlUnitCost"));
                Assert.False(screen.Trans.thisCOST.CostAdjustmentData.HasChanges());
            }
        }

        [Fact]
        public void ClearEmptiesTheScreen()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                screen.Type("nbrMtlAvg", "30");
                // Clear removes every row of the cost view's table, not just the current one. The
                // bound text boxes go blank and the tree empties.
                screen.Click("ClearTool");

                Assert.Empty(screen.Trans.CostView.dataView.Table.Rows);
                Assert.False(screen.Trans.CostView.HasRow);
                Assert.Equal("", screen.Find<EpiTextBox>("txtPart").Text);
                Assert.Equal("", screen.Find<EpiTextBox>("txtDescription").Text);
                Assert.Empty(TreeNodes(screen));
            }
        }

        [Fact]
        public void PrintVoucherIsEnabledBySaveAndHandsTheReportTheKeys()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                // PrintVoucher stays disabled while the row is unsaved and turns on only once
                // SaveTool has posted it.
                Assert.False(screen.Tool("PrintVoucher").Enabled);
                screen.Pick("cmbReason", "REVAL");
                screen.Click("SaveTool");
                Assert.True(screen.Tool("PrintVoucher").Enabled);

                string report = null;
                // The report opens as a window titled with the report's name, and its first
                // control's text lists the launch values. The callback joins both with "|" and
                // closes the window so it does not stay open after the test.
                Screen.Answer(window => { report = window.Text + "|" + window.Controls[0].Text; window.Close(); });
                screen.Click("PrintVoucher");

                Assert.Contains("Erp.UIRpt.InventoryMovement|", report);
                // The voucher must carry the key of the transaction the save wrote, which is row 0
                // of the PartTran table in ErpServer.Store.
                Assert.Contains("PartTranPKs: " + ErpServer.Store.Tables["PartTran"].Rows[0]["TranNum"], report);
            }
        }

        [Fact]
        public void LogListsThePartTransactions()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                screen.Pick("cmbReason", "REVAL");
                screen.Click("SaveTool");

                string[] parts = null;
                Screen.Answer(log =>
                {
                    // Reads the part of every row the log lists. After one saved adjustment, it
                    // expects a single AVG-100 row.
                    parts = log.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(r => (string)((DataRowView)r.DataBoundItem)["PartNum"]).ToArray();
                    log.Close();
                });
                screen.Click("Log");

                Assert.Equal(new[] { "AVG-100" }, parts);
            }
        }

        [Fact]
        public void ReasonContextMenuSearchesTypeMReasonsAndOpensReasonEntry()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                // Both reason actions are items of the combo's context menu and are found by their
                // text.
                ToolStripItemCollection menu = screen.Find<EpiCombo>("cmbReason").ContextMenuStrip.Items;
                int reasons = 0;
                Screen.Answer(dialog =>
                {
                    // The search must offer two rows, the type M reasons, which shows that it is
                    // filtered by reason type.
                    reasons = dialog.Controls.OfType<DataGridView>().Single().Rows.Count;
                    Screen.PickRow(dialog, "ReasonCode", "CORR");
                });
                menu.Cast<ToolStripItem>().Single(i => i.Text == "Reason Search").PerformClick();
                Assert.Equal(2, reasons);
                Assert.Equal("CORR", screen.Cell("ReasonCode"));
                Assert.Equal("Cost correction", screen.Cell("ReasonCodeDesc"));
                // After the pick, the combo shows the reason's description while the row holds
                // both the code and the description.
                Assert.Equal("Cost correction", screen.Find<EpiCombo>("cmbReason").Text);

                menu.Cast<ToolStripItem>().Single(i => i.Text == "Open Reason Entry").PerformClick();
                // Single expects exactly one open Reason Entry form. Its first control lists the
                // launch values: the picked code as ValueIn and reason type M.
                Form entry = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Erp.UI.ReasonEntry");
                Assert.Contains("ValueIn: CORR", entry.Controls[0].Text);
                Assert.Contains("ReasonType: M", entry.Controls[0].Text);
            }
        }

        [Fact]
        public void ListGridShowsTheRowsInsertsANewRowAndKeepsItsRows()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                EpiUltraGrid grid = screen.Find<EpiUltraGrid>("ugdList");
                Assert.Equal(new[] { "AVG-100" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == "PartNum").Value));

                // Insert in the list adds a row at once, and the new current row carries RowMod A.
                Screen.Press(grid, Keys.Insert);
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("A", screen.Cell("RowMod"));

                // With the first row selected, Delete leaves both rows in the view, so the list
                // grid removes no rows by itself.
                grid.Rows[0].Selected = true;
                Screen.Press(grid, Keys.Delete);
                Assert.Equal(2, screen.Trans.CostView.dataView.Count);
            }
        }

        [Fact]
        public void ListGridCellLeftUnchangedWritesNothing()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                EpiUltraGrid grid = OpenListCell(screen, "PartNum");
                // Ending the edit of an unchanged cell must neither run the duplicate-part check
                // nor leave a change pending. The later Insert shows the grid still accepts a new
                // row.
                Assert.True(grid.EndEdit());

                Assert.DoesNotContain("This part has an unposted adjustment already.", screen.Messages);
                Assert.False(screen.Trans.thisCOST.CostAdjustmentData.HasChanges());
                Screen.Press(grid, Keys.Insert);
                Assert.Equal(2, grid.Rows.Count);
            }
        }

        [Fact]
        public void EscapeInAnOpenListCellCancelsTheEditAndUndoes()
        {
            using (Screen screen = new Screen())
            {
                PostNew(screen, "AVG-100", "CORR");
                screen.Type("txtDescription", "Bracket");
                EpiUltraGrid grid = OpenListCell(screen, "PartNum");
                // Escape goes to the editing control, so it arrives while the cell is still in
                // edit mode. It must close the editor and also undo the description typed in the
                // detail panel, bringing back the saved text.
                Screen.Press(grid.EditingControl, Keys.Escape);

                Assert.False(grid.IsCurrentCellInEditMode);
                Assert.Equal("Steel bracket", screen.Cell("PartDescription"));
                Assert.False(screen.Trans.thisCOST.CostAdjustmentData.HasChanges());
            }
        }

        [Fact]
        public void ListGridCostEditShowsInTheDetailPanelWithItsTotal()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                EpiUltraGrid grid = OpenListCell(screen, "AvgMtlUnitCost");
                grid.EditingControl.Text = "12.5";
                // Tab commits the cell through the grid. The detail editor then shows 12.5, and
                // the row's total becomes 16 in both the detail editor and the grid.
                GridKey(grid, Keys.Tab);

                Assert.Equal(12.5m, screen.Find<EpiCurrencyEditor>("nbrMtlAvg").Value);
                Assert.Equal(16m, screen.Find<EpiCurrencyEditor>("nbtTtlAvg").Value);
                Assert.Equal(16m, grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == "AvgTotUnitCost").Value);
            }
        }

        [Fact]
        public void ListGridSelectionMovesTheCurrentRow()
        {
            using (Screen screen = new Screen())
            {
                LoadTwoParts(screen);
                EpiUltraGrid grid = screen.Find<EpiUltraGrid>("ugdList");
                // Up moves from STD-200, row 1, to row 0. STD-200 has a reason, so the move is
                // allowed, and the cost view becomes the last view used.
                GridKey(grid, Keys.Up);

                Assert.Equal("AVG-100", screen.Cell("PartNum"));
                Assert.Same(screen.Trans.CostView, screen.Trans.LastView);
            }
        }

        [Fact]
        public void ListGridStaysOnAndMarksAnEditedRowWithoutAReason()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                screen.Click("NewTool");
                screen.Type("txtPart", "STD-200");
                EpiUltraGrid grid = screen.Find<EpiUltraGrid>("ugdList");
                // Without a reason the pending STD-200 row cannot be saved. The move is refused
                // with the reason message, and the grid stays on row 1 with only that row
                // selected.
                Screen.Press(grid, Keys.Up);
                // Processes pending window messages, so any selection change the grid posts for
                // later has run before the asserts.
                Application.DoEvents();

                Assert.Contains("Enter a cost adjustment reason.", screen.Messages);
                Assert.Equal("STD-200", screen.Cell("PartNum"));
                Assert.Equal(1, grid.CurrentRow.Index);
                Assert.Equal(new[] { 1 }, grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            }
        }

        [Fact]
        public void SortedListGridWritesATypedPartToItsOwnRowOnly()
        {
            using (Screen screen = new Screen())
            {
                PostNew(screen, "AVG-100", "REVAL");
                PostNew(screen, "STD-200", "REVAL");
                EpiUltraGrid grid = screen.Find<EpiUltraGrid>("ugdList");
                // After a descending sort by part, STD-200 is still current both in the data view
                // and in the grid.
                grid.Sort(grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "PartNum"), System.ComponentModel.ListSortDirection.Descending);
                Assert.Equal("STD-200", screen.Cell("PartNum"));
                Assert.Equal("STD-200", grid.CurrentRow.Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == "PartNum").Value);

                // In the sorted grid the inserted row is at index 2. The typed LST-300 must reach
                // only that row, while the data view keeps its own order and the unsaved row shows
                // in the tree without a reason child.
                Screen.Press(grid, Keys.Insert);
                grid.CurrentCell = grid.Rows[2].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == "PartNum");
                Assert.True(grid.BeginEdit(true));
                grid.EditingControl.Text = "LST-300";
                Assert.True(grid.EndEdit());

                Assert.Equal(new[] { "AVG-100", "STD-200", "LST-300" }, screen.Trans.CostView.dataView.Cast<DataRowView>().Select(r => r["PartNum"]));
                Assert.Equal("LST-300", screen.Cell("PartNum"));
                Assert.Equal(new[] { "AVG-100/Revaluation", "STD-200/Revaluation", "LST-300" }, TreeNodes(screen));
            }
        }

        [Fact]
        public void TreeAndNavigationComboMoveBetweenPartsSavingFirst()
        {
            using (Screen screen = new Screen())
            {
                LoadTwoParts(screen);
                EpiTreeView tree = Tree(screen);
                // Choosing the first node saves the pending STD-200 row before moving. Its
                // TransactionPosted turns true and its node gains the Revaluation child.
                tree.SelectedNode = tree.Nodes[0];
                Assert.Equal("AVG-100", screen.Cell("PartNum"));
                Assert.Equal(true, screen.Trans.CostView.dataView[1]["TransactionPosted"]);
                Assert.Equal(new[] { "AVG-100", "STD-200/Revaluation" }, TreeNodes(screen));

                // The navigation combo lists the parts in view order, so picking index 1 moves
                // back to STD-200.
                EpiCombo nav = screen.Find<EpiUltraComboPlus>("navControl").EpiCombo;
                Assert.Equal(new[] { "AVG-100", "STD-200" }, nav.Items.Cast<string>());
                Screen.Pick(nav, 1);
                Assert.Equal("STD-200", screen.Cell("PartNum"));
            }
        }

        [Fact]
        public void ClosingSavesPendingChangesAndStaysOpenWhenTheSaveFails()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                screen.Type("nbrMtlAvg", "12");
                // Closing with an unsaved change tries to save first. Without a reason the save
                // fails, the message shows and the form stays open. After the reason is picked,
                // the close saves 12 to the Part table and disposes the form.
                screen.Form.Close();
                Assert.False(screen.Form.IsDisposed);
                Assert.Contains("Enter a cost adjustment reason.", screen.Messages);

                screen.Pick("cmbReason", "REVAL");
                screen.Form.Close();
                Assert.True(screen.Form.IsDisposed);
                Assert.Equal(12m, ErpServer.Store.Tables["Part"].Rows.Find("AVG-100")["AvgMtlUnitCost"]);
            }
        }

        [Fact]
        public void RowRulesMakeControlsReadOnlyWhileTheyHoldAndEditableAfter()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "STD-200");
                // On an unsaved STD-200 row, the part, lot, FIFO cost and total are locked and
                // both search buttons are off. Only the average cost stays editable.
                Assert.True(screen.Find<EpiTextBox>("txtPart").ReadOnly);
                Assert.True(screen.Find<EpiTextBox>("txtLot").ReadOnly);
                Assert.False(screen.Find<EpiButton>("btnLot").Enabled);
                Assert.False(screen.Find<EpiButton>("btnFIFO").Enabled);
                Assert.True(screen.Find<EpiCurrencyEditor>("nbrMtlFIFO").ReadOnly);
                Assert.True(screen.Find<EpiCurrencyEditor>("nbtTtlAvg").ReadOnly);
                Assert.False(screen.Find<EpiCurrencyEditor>("nbrMtlAvg").ReadOnly);
                screen.Pick("cmbReason", "REVAL");
                screen.Click("SaveTool");
                // Saving locks the average cost and disables the reason as well.
                Assert.True(screen.Find<EpiCurrencyEditor>("nbrMtlAvg").ReadOnly);
                Assert.False(screen.Find<EpiCombo>("cmbReason").Enabled);

                // A new LFO-600 row opens the lot field, the FIFO button, both material costs and
                // the reason again.
                screen.Click("NewTool");
                screen.Type("txtPart", "LFO-600");
                Assert.False(screen.Find<EpiTextBox>("txtLot").ReadOnly);
                Assert.True(screen.Find<EpiButton>("btnFIFO").Enabled);
                Assert.False(screen.Find<EpiCurrencyEditor>("nbrMtlAvg").ReadOnly);
                Assert.False(screen.Find<EpiCurrencyEditor>("nbrMtlFIFO").ReadOnly);
                Assert.True(screen.Find<EpiCombo>("cmbReason").Enabled);
            }
        }

        [Fact]
        public void RowChangeIsVetoedWhileThePendingRowCannotBeSaved()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                screen.Click("NewTool");
                screen.Type("txtPart", "STD-200");
                EpiTreeView tree = Tree(screen);
                // The move to another node is vetoed: the current row index stays 1 and the reason
                // message shows.
                tree.SelectedNode = tree.Nodes[0];

                Assert.Equal("STD-200", screen.Cell("PartNum"));
                Assert.Equal(1, screen.Trans.CostView.Row);
                Assert.Contains("Enter a cost adjustment reason.", screen.Messages);
            }
        }

        [Fact]
        public void DoneViewShowsOnlyTheCurrentPartsAdjustments()
        {
            using (Screen screen = new Screen())
            {
                LoadTwoParts(screen);
                screen.Click("SaveTool");
                // After the save, Done holds only the current part's adjustment.
                Assert.Equal(new[] { "STD-200" }, Done(screen).dataView.Cast<DataRowView>().Select(r => r["PartNum"]));
                Assert.True(Done(screen).HasRow);

                EpiTreeView tree = Tree(screen);
                // Once AVG-100, which has no saved adjustment, is current, Done is empty and
                // PrintVoucher turns off with it.
                tree.SelectedNode = tree.Nodes[0];
                Assert.Empty(Done(screen).dataView);
                Assert.False(screen.Tool("PrintVoucher").Enabled);
            }
        }

        [Fact]
        public void DocumentTypesOfAPostedRowAreNotNarrowedToTheAvailableOnes()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                EpiCombo types = screen.Find<EpiCombo>("cmbTranDocType");
                // Before the save the combo offers three document types. After it, the STValAdj
                // filter is appended and four types are offered.
                Assert.Equal(3, types.Items.Count);
                screen.Pick("cmbReason", "REVAL");
                screen.Click("SaveTool");

                Assert.Equal(new[] { "SystemTranID = 'STValAdj'" }, types.EpiFiltersAppend);
                Assert.Equal(4, types.Items.Count);
            }
        }

        [Fact]
        public void ReenteredPostedPartMergesKeepingBothReasonsAndAnUndoneReentryMergesNothing()
        {
            using (Screen screen = new Screen())
            {
                PostNew(screen, "STD-200", "REVAL");
                PostNew(screen, "AVG-100", "CORR");
                PostNew(screen, "STD-200", "CORR");

                // Posting STD-200 again merges into its first row: the view still holds two parts,
                // and Done lists both reasons. The descriptions are sorted so the check does not
                // depend on row order.
                Assert.Equal(new[] { "AVG-100", "STD-200" }, screen.Trans.CostView.dataView.Cast<DataRowView>().Select(r => r["PartNum"]));
                Assert.Equal("STD-200", screen.Cell("PartNum"));
                Assert.Equal(new[] { "Cost correction", "Revaluation" }, Done(screen).dataView.Cast<DataRowView>().Select(r => r["Desc"]).OrderBy(d => d));
                Assert.True(screen.Tool("PrintVoucher").Enabled);

                // An AVG-100 reentry that is undone before saving merges nothing, so AVG-100 keeps
                // its single reason.
                screen.Click("NewTool");
                screen.Type("txtPart", "AVG-100");
                screen.Click("UndoTool");
                PostNew(screen, "LST-300", "REVAL");
                Assert.Equal(new[] { "AVG-100/Cost correction", "STD-200/Cost correction/Revaluation", "LST-300/Revaluation" }, TreeNodes(screen));

                // The older LST-300 row is the third cost row; its reason is the fourth done row, and only it goes.
                PostNew(screen, "LST-300", "CORR");
                Assert.Equal(new[] { "AVG-100/Cost correction", "STD-200/Cost correction/Revaluation", "LST-300/Cost correction/Revaluation" }, TreeNodes(screen));
            }
        }

        [Fact]
        public void LotButtonOfAPostedLotCostedRowIsDisabled()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "LOT-500");
                // The lot button is enabled for an unsaved lot-costed row, disabled once it is
                // posted, and enabled again on a new row of the same part.
                Assert.True(screen.Find<EpiButton>("btnLot").Enabled);
                screen.Pick("cmbReason", "REVAL");
                screen.Click("SaveTool");
                Assert.False(screen.Find<EpiButton>("btnLot").Enabled);

                screen.Click("NewTool");
                screen.Type("txtPart", "LOT-500");
                Assert.True(screen.Find<EpiButton>("btnLot").Enabled);
            }
        }

        [Fact]
        public void ToolbarActionTakesTheValueStillBeingTyped()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                screen.Pick("cmbReason", "REVAL");
                EpiCurrencyEditor cost = screen.Find<EpiCurrencyEditor>("nbrMtlAvg");
                // Puts the value in the active editor without leaving it, so it is still being
                // typed when SaveTool is clicked. The saved 12 shows that the toolbar action
                // commits it first.
                screen.Form.ActiveControl = cost;
                cost.Text = "12";
                screen.Click("SaveTool");

                Assert.Equal(12m, ErpServer.Store.Tables["Part"].Rows.Find("AVG-100")["AvgMtlUnitCost"]);
            }
        }
    }
}

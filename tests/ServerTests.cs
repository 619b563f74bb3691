/*
 * Drives the cost adjustment screen end to end and checks the cost logic behind it. Each test
 * opens a Screen in a using block and works on named controls with Type, Pick and Click. It then
 * checks the control values, the current row through Cell, the text gathered in Messages, and the
 * tables of ErpServer.Store. The expected totals are consistent with each total being its material
 * cost plus a fixed remainder per part and cost kind, so an edit moves the total by exactly the
 * change in material.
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
    /// <summary>The server stand-in's cost logic, driven through the screen.</summary>
    public class ServerTests
    {
        /// <summary>
        /// Reads a currency editor's Value as decimal; the unboxing cast fails the test if the
        /// editor holds anything other than a decimal.
        /// </summary>
        static decimal Amount(Screen screen, string field)
        {
            return (decimal)screen.Find<EpiCurrencyEditor>(field).Value;
        }

        /// <summary>
        /// Snapshots the rows of one ErpServer.Store table into an array so tests can use LINQ,
        /// such as Single, on rows the save wrote.
        /// </summary>
        static DataRow[] Store(string table)
        {
            return ErpServer.Store.Tables[table].Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void TypedPartShowsItsCosts()
        {
            using (Screen screen = new Screen())
            {
                // Typing into txtPart with no row added first loads the part's costs into the
                // view.
                screen.Type("txtPart", "STD-200");
                Assert.Equal("Aluminium housing", screen.Find<EpiTextBox>("txtDescription").Text);
                Assert.Equal("Standard", screen.Find<EpiTextBox>("txtCostMethod").Text);
                Assert.Equal(24m, Amount(screen, "nbrMtlStd"));
                Assert.Equal(34.9m, Amount(screen, "nbrTtlStd"));
                Assert.Equal(25.4m, Amount(screen, "nbrMtlLast"));
                // Loading a part must not mark its row as changed, or a later refresh or save
                // would treat a plain lookup as an edit.
                Assert.Equal(DataRowState.Unchanged, screen.Trans.CostView.dataView[0].Row.RowState);
            }
        }

        [Fact]
        public void UnknownPartIsRefusedAndTheFieldRestored()
        {
            using (Screen screen = new Screen())
            {
                // Two refusal paths are checked: one with no current row, and one on a freshly
                // added row. Each reports its own wording and clears the typed part.
                screen.Type("txtPart", "NO-SUCH");
                Assert.Contains("Part not found.", screen.Messages);
                Assert.Equal("", screen.Find<EpiTextBox>("txtPart").Text);
                // Nothing is loaded, so the view stays empty.
                Assert.Empty(screen.Trans.CostView.dataView);

                screen.Click("NewTool");
                screen.Type("txtPart", "NO-SUCH");
                Assert.Contains("Part NO-SUCH was not found.", screen.Messages);
                Assert.Equal("", screen.Find<EpiTextBox>("txtPart").Text);
                // The added row's PartNum stays blank rather than holding the rejected value.
                Assert.Equal("", screen.Cell("PartNum"));
            }
        }

        [Fact]
        public void NewRowTakesTheTypedPartsCosts()
        {
            using (Screen screen = new Screen())
            {
                screen.Click("NewTool");
                // NewTool adds a row marked "A" in RowMod, and that marker is what makes it a new
                // adjustment.
                Assert.Equal("A", screen.Cell("RowMod"));
                screen.Type("txtPart", "FIFO-400");
                Assert.Equal("FIFO", screen.Find<EpiTextBox>("txtCostMethod").Text);
                Assert.Equal(56.3m, Amount(screen, "nbrMtlAvg"));
                // FIFO-400's average total is 81.7 against material 56.3, a remainder of 25.4. Its
                // FIFO average gives 81.4 against 56.15, a remainder of 25.25.
                Assert.Equal(81.7m, Amount(screen, "nbtTtlAvg"));
                Assert.Equal(58m, screen.Cell("OrigLastMtlUnitCost"));
                Assert.Equal(56.15m, Amount(screen, "nbrMtlFIFOAvg"));
                Assert.Equal(81.4m, Amount(screen, "nbrTotFIFOAvg"));
                // A FIFO-costed part turns on the FIFO cost fields and leaves lot costs off.
                Assert.Equal(true, screen.Cell("EnableFIFOCosts"));
                Assert.Equal(false, screen.Cell("EnableLotCosts"));
                // Indexing with CostView.Row checks the current row, which is the added one, not
                // the first row of the view.
                Assert.Equal(DataRowState.Added, screen.Trans.CostView.dataView[screen.Trans.CostView.Row].Row.RowState);
            }
        }

        [Fact]
        public void SameUnpostedPartTwiceIsRefused()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "STD-200");
                // The first Type already holds an unsaved STD-200 row, so typing the same part
                // into the new row must be refused.
                screen.Click("NewTool");
                screen.Type("txtPart", "STD-200");
                Assert.Contains("This part has an unposted adjustment already.", screen.Messages);
                Assert.Equal("", screen.Cell("PartNum"));
                // Exactly one STD-200 row remains, so the refused entry leaves no duplicate
                // behind.
                Assert.Equal(1, screen.Trans.CostView.dataView.Cast<DataRowView>().Count(r => (string)r["PartNum"] == "STD-200"));
            }
        }

        [Fact]
        public void EditedMaterialCostMovesItsTotalAndTheListsHoldOnlyWhatFits()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                screen.Type("nbrMtlAvg", "20");
                // AVG-100 starts at material 10.5 and total 14, a remainder of 3.5. Material 20
                // therefore gives 20 + 3.5 = 23.5.
                Assert.Equal(23.5m, Amount(screen, "nbtTtlAvg"));
                Assert.Equal(20m, screen.Cell("AvgMtlUnitCost"));

                var reasons = screen.Find<ComboBox>("cmbReason").Items.Cast<DataRowView>().Select(r => (string)r["ReasonCode"]);
                // Sorting first makes the check independent of the order the combo lists its items
                // in.
                Assert.Equal(new[] { "CORR", "REVAL" }, reasons.OrderBy(c => c));
                var types = screen.Find<ComboBox>("cmbTranDocType").Items.Cast<DataRowView>().Select(r => (string)r["TranDocTypeID"]);
                Assert.Equal(new[] { "CADJ", "CADJ-A", "CADJ-M" }, types.OrderBy(t => t));
            }
        }

        [Fact]
        public void NegativeMaterialCostIsRefusedAndTheValueKept()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "STD-200");
                screen.Type("nbrMtlStd", "-5");
                // A negative entry is refused, and the editor, the material column and the total
                // all keep their loaded values of 24 and 34.9.
                Assert.Contains("cannot be negative", screen.Messages);
                Assert.Equal(24m, Amount(screen, "nbrMtlStd"));
                Assert.Equal(24m, screen.Cell("StdMtlUnitCost"));
                Assert.Equal(34.9m, screen.Cell("StdTotUnitCost"));
            }
        }

        [Fact]
        public void FifoLayerCostsLoadAndTotalsFollowTheMaterialCosts()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "FIFO-400");
                // The date is written in the current culture's short date pattern, so the text is
                // in the same format as the running culture.
                screen.Type("dtFIFODate", new DateTime(2025, 2, 20).ToString("d"));
                screen.Type("txtFIFOSeq", "1");
                Assert.Equal(57.8m, Amount(screen, "nbrMtlFIFO"));
                // Layer 1 of this FIFO date loads material 57.8 and total 83.6, a remainder of
                // 25.8. Setting material to 60 then gives 85.8.
                Assert.Equal(83.6m, Amount(screen, "nbrTtlFIFO"));

                screen.Type("nbrMtlFIFO", "60");
                Assert.Equal(85.8m, Amount(screen, "nbrTtlFIFO"));
                screen.Type("nbrMtlLast", "50");
                // Last cost has its own remainder: material 50 gives 75.65, so the remainder is
                // 25.65.
                Assert.Equal(75.65m, Amount(screen, "nbtTtlLast"));
            }
        }

        [Fact]
        public void TypedLotLoadsItsCostsAndTheSaveGoesToTheLot()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "LOT-500");
                screen.Type("txtLot", "R-2402");
                Assert.Equal("R-2402", screen.Cell("LotNum"));
                Assert.Equal(19.4m, Amount(screen, "nbrMtlAvg"));
                // Lot R-2402 carries its own costs, 19.4 material and 21.65 total, in place of the
                // part's average of 18.6.
                Assert.Equal(21.65m, Amount(screen, "nbtTtlAvg"));

                screen.Type("nbrMtlAvg", "20");
                screen.Pick("cmbReason", "REVAL");
                screen.Click("SaveTool");
                Assert.Equal(20m, Store("PartLot").Single(l => (string)l["LotNum"] == "R-2402")["MtlUnitCost"]);
                // The save writes only to the lot row; the part's own average stays at 18.6.
                Assert.Equal(18.6m, ErpServer.Store.Tables["Part"].Rows.Find("LOT-500")["AvgMtlUnitCost"]);
            }
        }

        [Fact]
        public void UnknownLotIsRefused()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "LOT-500");
                screen.Type("txtLot", "R-9999");
                Assert.Equal("", screen.Cell("LotNum"));
                Assert.Equal("", screen.Find<EpiTextBox>("txtLot").Text);
                // A lot that does not exist is cleared from both the row and the field, and the
                // part-level average of 18.6 remains shown.
                Assert.Equal(18.6m, Amount(screen, "nbrMtlAvg"));
            }
        }

        [Fact]
        public void SavePostsTheAdjustment()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                screen.Type("nbrMtlAvg", "12");
                screen.Type("nbrLbrAvg", "5");
                screen.Pick("cmbReason", "REVAL");
                screen.Click("SaveTool");

                Assert.Equal(true, screen.Cell("TransactionPosted"));
                // Material 12 and labor 5 give a total of 18.5. Together with the loaded total of
                // 14, this is consistent with the other elements adding 1.5.
                Assert.Equal(18.5m, Amount(screen, "nbtTtlAvg"));
                Assert.True(screen.Find<EpiCheckBox>("chkPosted").Checked);
                Assert.Equal("Revaluation", screen.Cell("ReasonCodeDesc"));
                Assert.Equal(12m, ErpServer.Store.Tables["Part"].Rows.Find("AVG-100")["AvgMtlUnitCost"]);
                DataRow tran = Store("PartTran").Single();
                // With no transaction document type picked, the posted transaction carries an
                // empty legal number.
                Assert.Equal(new object[] { "AVG-100", "ADJ-CST", "REVAL", 12m, "" },
                    new[] { tran["PartNum"], tran["TranType"], tran["ReasonCode"], tran["MtlUnitCost"], tran["LegalNumber"] });
            }
        }

        [Fact]
        public void MissingReasonRefusesTheSaveAndAFailingServerIsReported()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                screen.Type("nbrMtlAvg", "12");
                screen.Click("SaveTool");

                Assert.Contains("Enter a cost adjustment reason.", screen.Messages);
                Assert.Equal(false, screen.Cell("TransactionPosted"));
                Assert.Empty(Store("PartTran"));
                // A save refused for lacking a reason leaves the part average at 10.5 and writes
                // no transaction.
                Assert.Equal(10.5m, ErpServer.Store.Tables["Part"].Rows.Find("AVG-100")["AvgMtlUnitCost"]);

                // A server that fails, rather than refuses, throws out of the save: the user is told.
                screen.Pick("cmbReason", "REVAL");
                ErpServer.Store.Tables["Reason"].Columns.Remove("ReasonType");
                screen.Click("SaveTool");

                // The failure text reaches Messages and names the removed column, and nothing is
                // posted.
                Assert.Contains("ReasonType", screen.Messages);
                Assert.Equal(false, screen.Cell("TransactionPosted"));
            }
        }

        [Fact]
        public void AutomaticLegalNumberIsPrefixAndNextNumber()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                screen.Pick("cmbReason", "CORR");
                screen.Pick("cmbTranDocType", "CADJ-A");
                screen.Click("SaveTool");

                // CADJ-A numbers automatically. The assigned CA-1001 is the prefix plus the type's
                // next number, and NextNumber then advances to 1002.
                Assert.Equal("CA-1001", screen.Cell("LegalNumber"));
                Assert.Contains("Legal number CA-1001 has been assigned.", screen.Messages);
                Assert.Equal(1002, Store("TranDocType").Single(t => (string)t["TranDocTypeID"] == "CADJ-A")["NextNumber"]);
                Assert.Equal("CA-1001", Store("PartTran").Single()["LegalNumber"]);
            }
        }

        [Fact]
        public void ManualLegalNumberIsTheOneEntered()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "STD-200");
                screen.Pick("cmbReason", "REVAL");
                screen.Pick("cmbTranDocType", "CADJ-M");
                // The answer is registered before the click, because the manual legal number
                // prompt opens during the save. It fills LegalNumber0 and confirms with OK.
                Screen.Answer(prompt =>
                {
                    prompt.Controls.Find("LegalNumber0", true)[0].Text = "CM-0042";
                    prompt.DialogResult = DialogResult.OK;
                });
                screen.Click("SaveTool");

                // The number entered in the prompt is stored unchanged on both the row and the
                // posted transaction.
                Assert.Equal("CM-0042", screen.Cell("LegalNumber"));
                Assert.Equal(true, screen.Cell("TransactionPosted"));
                Assert.Equal("CM-0042", Store("PartTran").Single()["LegalNumber"]);
            }
        }

        [Fact]
        public void RefreshUndoesAPendingChange()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("txtPart", "AVG-100");
                screen.Type("nbrMtlAvg", "30");
                // RefreshTool discards the pending edit of 30 and reloads material 10.5 with total
                // 14, leaving no changes in the dataset.
                screen.Click("RefreshTool");

                Assert.Equal(10.5m, Amount(screen, "nbrMtlAvg"));
                Assert.Equal(14m, Amount(screen, "nbtTtlAvg"));
                Assert.False(screen.Trans.thisCOST.CostAdjustmentData.HasChanges());
            }
        }
    }
}

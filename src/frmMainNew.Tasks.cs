using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using melvinix;
using MelvinixDataLib;
using MelvinixCore;
using MelvinixCore.Classes;
using MelvinixAccount;
using MelvinixImport;
using MelvinixPrinting;
using MelvinixFAC;
using MelvinixVouchers;
using MelvinixPOS;
using MelvinixInvMan;
using MelvinixDMS;
using MelvinixTasksN;
using MelvinixMyBonus;
using MelvinixRifleSure;
using MelvinixFinance;
using MelvinixLayBy;
using MelvinixStocktake;
using MelvinixProduction;
using MelvinixBackorder;
using MelvinixAssociations;
using MelvinixTransfers;
using DevExpress.XtraEditors;
using DevExpress.Images;
using MelvinixFAGuard;
using MelvinixNotify;
using MelvinixLabel;
using MelvinixWBG;
using MelvinixAI;
using MelvinixBackups;

namespace melvinix
{
    /// <summary>
    /// The main form for melvinix accounting package 
    /// </summary>
    public partial class frmMainNew : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Methods

        /// <summary>
        /// Checks for cancellation only once, before any query. After that, every query runs to the
        /// end. The returned count is never changed from zero in this method.
        /// </summary>
        private long LoadTasks(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long result = 0;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return result;
            }

            try
            {
                // Each Where(...).ToList() runs its query at once and copies the rows into memory.
                // ListNew1 holds open, new tasks sent to the user by someone else. ListNew2 holds
                // open, new tasks the user sent to someone else. A task the user sent to
                // themselves matches neither list, so it is not counted as new.
                ListNew1 = db.ToDoTables.Where(T => T.Closed == false
                                        && T.New == true
                                        && T.CompleteFlag == false
                                        && T.RecName == PubClass.PUserName
                                        && T.SenderName != PubClass.PUserName
                                        && T.Task == true
                                        ).ToList();

                ListNew2 = db.ToDoTables.Where(T => T.Closed == false
                                         && T.New == true
                                         && T.CompleteFlag == false
                                         && T.RecName != PubClass.PUserName
                                         && T.SenderName == PubClass.PUserName
                                         && T.Task == true
                                         ).ToList();

                // The two new lists cannot overlap because RecName equality differs between them,
                // so the count is an exact sum.
                BothNewLists = ListNew1.Concat(ListNew2).ToList();

                // All four awaiting lists need an open, incomplete, non-new task that requires a
                // response. List1: the user is the receiver, the receiver has replied and the
                // sender has not. List2: the user is the sender, the sender has replied and the
                // receiver has not. For example, if A sends to B and B replies, the task is in B's
                // List1 and in A's List3, so both sides count it.
                List1 = db.ToDoTables.Where(T => T.RecName == PubClass.PUserName
                                             && T.Closed == false
                                             && T.CompleteFlag == false
                                             && T.New == false
                                            
                                             && T.Task == true
                                             && T.ResponseRequired == true
                                             && T.RepliedByRec == true
                                             && T.SenderName != PubClass.PUserName
                                             && T.RepliedBySender == false
                                             ).ToList();

                List2 = db.ToDoTables.Where(A => A.RecName != PubClass.PUserName
                                             && A.Closed == false
                                             && A.CompleteFlag == false
                                             && A.New == false
                                             
                                             && A.Task == true
                                             && A.ResponseRequired == true
                                             && A.RepliedByRec == false
                                             && A.RepliedBySender == true
                                             && A.SenderName == PubClass.PUserName
                                             ).ToList();

                // List3: the user is the sender of a task to someone else, the receiver has
                // replied and the sender has not.
                List3 = db.ToDoTables.Where(B => B.RecName != PubClass.PUserName
                                             && B.Closed == false
                                             && B.CompleteFlag == false
                                             && B.New == false
                                             
                                             && B.Task == true
                                             && B.ResponseRequired == true
                                             && B.RepliedByRec == true
                                             && B.SenderName == PubClass.PUserName
                                             && B.RepliedBySender == false
                                             ).ToList();

                // List4 only matches a task the user sent to themselves, where the sender has
                // replied and the receiver has not.
                List4 = db.ToDoTables.Where(T => T.RecName == PubClass.PUserName
                                              && T.Closed == false
                                              && T.CompleteFlag == false
                                              && T.New == false
                                              
                                              && T.Task == true
                                              && T.ResponseRequired == true
                                              && T.RepliedByRec == false
                                              && T.SenderName == PubClass.PUserName
                                              && T.RepliedBySender == true
                                            ).ToList();

                // The four lists are disjoint: List1 and List4 differ on RepliedByRec, List2 and
                // List3 likewise, and the pairs differ on RecName. So BothLists.Count is the plain
                // total.
                AdditionalList = List1.Concat(List2).ToList();
                AdditionalList2 = List3.Concat(List4).ToList();
                BothLists = AdditionalList.Concat(AdditionalList2).ToList();

                // The closed lists need CompleteFlag and Closed set with both reply flags clear.
                // Unlike the other queries, they do not filter on Task. A closed task with either
                // reply flag still set is in none of them.
                ListClosed1 = db.ToDoTables.Where(T => T.SenderName == PubClass.PUserName
                                            && T.RecName != PubClass.PUserName
                                            && T.CompleteFlag == true
                                            && T.Closed == true
                                            && T.RepliedByRec == false
                                            && T.RepliedBySender == false).ToList();

                // This is the counterpart of ListClosed1: the user is the receiver and someone
                // else is the sender.
                ListClosed2 = db.ToDoTables.Where(T =>    T.SenderName != PubClass.PUserName
                                            && T.RecName == PubClass.PUserName
                                            && T.CompleteFlag == true
                                            && T.Closed == true
                                            && T.RepliedByRec == false
                                            && T.RepliedBySender == false).ToList();

                // Covers the task the user sent to themselves, which neither of the two queries
                // above matches.
                ListClosed3 = db.ToDoTables.Where(T => T.SenderName == PubClass.PUserName
                                             && T.RecName == PubClass.PUserName
                                             && T.CompleteFlag == true
                                             && T.Closed == true
                                             && T.RepliedByRec == false
                                             && T.RepliedBySender == false).ToList();

                AdditionalClosedList = ListClosed1.Concat(ListClosed2).ToList();
                BothClosedList = AdditionalClosedList.Concat(ListClosed3).ToList();
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its stack trace, so the caller
                // sees the original failure.
                throw;
            }
            return result;
        }

        private void bgwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The counts go in this order: new, awaiting reply, closed. This reads the lists
            // assigned by LoadTasks, so nothing is shown when the worker was cancelled or failed.
            if (e.Cancelled || e.Error != null) return;
            TaskMailPanel.ShowTasks(btnTasks, BothNewLists.Count(), BothLists.Count(), BothClosedList.Count());

            RefreshMailCount();

        }

        private void tmrNewNotifications_Tick(object sender, EventArgs e)
        {
            // Runs on every tick, so the group shows again as soon as the control reports any
            // records and hides when the count is zero or less.
            if (notifications.RecordCount > 0)
            {
                grpNotifications.Visible = true;
            }
            else
            {
                grpNotifications.Visible = false;
            }
        }
        /// <summary>
        /// Add new bar item click (Ask Ben)
        /// </summary>
        /// <param name="sender">Source control</param>
        /// <param name="e">Item click event</param>
        private void bbtnAskBen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the assistant with the same two PubClass values as the picBen click, so both
            // entry points behave the same.
            frmAskMelvinix.ShowAskMelvinix(PubClass.AskMelvinix, PubClass.AskMelvinixTeach);
        }

        private void picBen_Click(object sender, EventArgs e)
        {
            frmAskMelvinix.ShowAskMelvinix(PubClass.AskMelvinix, PubClass.AskMelvinixTeach);
        }

        private void picCompLogo_ClientSizeChanged(object sender, EventArgs e)
        {
            // Uses the logo's outer Width and Height. For example, a 200×100 logo with a 32×32
            // picBen puts picBen at (168, 68), flush with the bottom-right corner.
            int picW = picCompLogo.Width;
            int picH = picCompLogo.Height;
            picBen.Location = new Point(picW - picBen.Width, picH - picBen.Height);
        }
        /// <summary>
        /// Vouchers Link
        /// </summary>
        /// <param name="sender">Source control</param>
        /// <param name="e">Item click event</param>
        private void bbtnVouchers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each click creates a new modeless instance, so repeated clicks open several voucher
            // windows.
            frmMainVoucher frmVouchers = new frmMainVoucher();
            frmVouchers.Show();
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only if it
            // exists. The base class is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}

/*
 * Code-behind for the library view of the main form, which pages the stored password entries,
 * edits and removes them, and runs a delayed name search. UpdateItemList reloads the entries from
 * the library file into one ListItem per entry. CreatePaging then splits those items into numbered
 * page ranges, and ShowPage draws one range into libraryPanel. Each on-page item's Edit and Remove
 * buttons carry their row on the page in Tag, which the handlers turn back into a list index.
 * Every change is saved to the file and followed by the same reload, re-page and redraw sequence,
 * which keeps the current page number within the new page count.
 */
using Guna.UI2.WinForms;
using Newtonsoft.Json;
using PassWay.Controls;
using PassWay.Scripts;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace PassWay
{
    public partial class Main : Form
    {
        /// <summary>
        /// Starts at 3, but CreatePaging can overwrite it, so index arithmetic must read it after
        /// paging has run.
        /// </summary>
        private int ItemsPerPage = 3;
        private int CurrentPageNumber = 1;
        /// <summary>
        /// One inclusive (first, last) pair of 1-based item numbers per page; page n uses element
        /// n-1.
        /// </summary>
        private List<Tuple<int, int>> pagesRange = new List<Tuple<int, int>>();
        /// <summary>
        /// Holds the pending search timer so that a new keystroke can dispose it before it fires.
        /// </summary>
        private System.Windows.Forms.Timer searchTimer;

        /// <summary>
        /// The order matters: listItems must be filled before CreatePaging counts it, and ShowPage
        /// needs the ranges that CreatePaging builds.
        /// </summary>
        private void PassWay_Load(object sender, EventArgs e)
        {

            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();

            searchTextBox.Text = "";
            PasswordsText.Text = $"{libraryElements.Count} passwords";
            EditEntryPanel.Visible = false;
            NoEntrySelected.Visible = true;

            UpdateItemList();
            CreatePaging();
            ShowPage(CurrentPageNumber);
        }

        private void EditEntryPasswordToggle_Click(object sender, EventArgs e)
        {
            PasswordHidden.Checked = !PasswordHidden.Checked;
        }

        private void RefreshButtonIds()
        {
            RefreshButtonIdsOnPage(CurrentPageNumber);
        }

        private void RefreshButtonIdsOnPage(int pageIndex)
        {
            // Row i on page p is item (p-1)*ItemsPerPage + i; for example, page 2 with 3 per page
            // starts at item 3. The Edit and Remove handlers add the Tag back onto that base.
            List<ListItem> OnPageItems = listItems.Skip((pageIndex - 1) * ItemsPerPage).Take(ItemsPerPage).ToList();

            for (int i = 0; i < OnPageItems.Count; i++)
            {
                var item = OnPageItems[i];
                item.EditButton.Tag = i;
                item.RemoveButton.Tag = i;
            }
        }

        private void GenerateNewPasswordButton_Click(object sender, EventArgs e)
        {
            // Fills the editor with the Password property of a newly generated result.
            EditEntryPasswordTextBox.Text = PasswordMixer.RandomPasswordSeconds(18, true, 2).Password;
        }

        private void EditEntrySaveButton_Click(object sender, EventArgs e)
        {
            string SName = EditEntryEntryNameTextBox.Text;
            string SPass = EditEntryPasswordTextBox.Text;

            if (string.IsNullOrWhiteSpace(SName) || string.IsNullOrWhiteSpace(SPass))
            {
                ShowToast(ToastType.Error, "Please complete both fields to add a password entry to the library.");
                return;
            }

            // A Tag of -1 marks add mode, as CancelEntryButton sets it; otherwise the Tag is the
            // list index written by an Edit handler in ShowPage.
            if (!EditEntrySaveButton.Tag.Equals(-1))
            {
                LibraryElement Element = libraryElements[(int)EditEntrySaveButton.Tag];

                Element.Name = EditEntryEntryNameTextBox.Text;
                Element.Password = EditEntryPasswordTextBox.Text;
                Element.PasswordHidden = PasswordHidden.Checked;

                ShowToast(ToastType.Done, "Changes successfully saved.");
            }
            else
            {
                libraryElements.Add(new LibraryElement(EditEntryEntryNameTextBox.Text, EditEntryPasswordTextBox.Text, PasswordHidden.Checked));
                ShowToast(ToastType.Done, "Added to password library.");
            }

            // The file is written before the reload below, because UpdateItemList replaces
            // libraryElements with what LoadFromFile returns.
            libraryManager.SaveToFile(libraryElements, libraryPassword);

            // Update the item list, refresh pages and display current page
            UpdateItemList();
            RefreshButtonIds();

            // CreatePaging resets CurrentPageNumber to 1, so the old page is kept and clamped to
            // the new page count; for example, page 3 of a list that now has 2 pages becomes 2.
            int page = CurrentPageNumber;
            CreatePaging();
            CurrentPageNumber = Math.Max(1, Math.Min(page, pagesRange.Count));
            ShowPage(CurrentPageNumber);

            // Overall UI

            EditEntryPanel.Visible = false;
            WatchEntry.Visible = true;

            PasswordsText.Text = $"{libraryElements.Count} passwords";
            // The watch panel shows the values just saved, read back from the editor fields.
            WatchEntryTitle.Text = EditEntryEntryNameTextBox.Text;
            WatchPasswordText.Text = EditEntryPasswordTextBox.Text;
            WatchPasswordText.UseSystemPasswordChar = PasswordHidden.Checked;
        }

        private void CancelEntryButton_Click(object sender, EventArgs e)
        {
            WatchEntry.Visible = false;
            NoEntrySelected.Visible = true;
            EditEntryPanel.Visible = false;
            EditEntrySaveButton.Tag = -1;

            // Clears the list and redraws it so the current page is rebuilt from listItems.
            libraryPanel.Controls.Clear();
            ShowPage(CurrentPageNumber);
        }

        private void UpdateItemList()
        {
            listItems.Clear();
            // The file is only loaded when IsValidFile accepts libraryPassword; otherwise
            // listItems stays empty and libraryElements keeps its previous contents.
            if (libraryManager.IsValidFile(libraryPassword) == true)
            {
                libraryElements = libraryManager.LoadFromFile(libraryFile, libraryPassword);
                if (libraryElements != null && libraryElements.Count > 0)
                {
                    // Items are built in entry order, so item k and libraryElements[k] refer to
                    // the same entry, which the index arithmetic in ShowPage depends on.
                    for (int i = 0; i < libraryElements.Count; i++)
                    {
                        listItems.Add(new ListItem
                        {
                            PasswordName = libraryElements[i].Name,
                            Password = libraryElements[i].Password
                        });
                    }
                }
                HidePasswordsIfChosen();
            }
            PasswordsText.Text = $"{libraryElements.Count} passwords";
        }

        private void CreatePaging()
        {
            pagesRange.Clear();
            while (PageRangeFlowLayoutPanel.Controls.Count > 0) PageRangeFlowLayoutPanel.Controls[0].Dispose();
            PageRangeFlowLayoutPanel.Controls.Clear();

            int ItemCount = listItems.Count;

            CurrentPageNumber = 1;
            PageNumberPanel.Visible = false;

            if (ItemCount > ItemsPerPage)
            {
                // When the first item plus one full page reaches the item count, ItemsPerPage
                // becomes ItemCount - 1; for example, 4 items with 3 per page gives 1+3 >= 4, so
                // ItemsPerPage stays 3.
                if ((CurrentPageNumber + ItemsPerPage) >= ItemCount) ItemsPerPage = ItemCount - CurrentPageNumber;

                PageNumberPanel.Visible = true;

                // Adding 1 makes the exclusive loop below run once per page; for example, 7 items
                // at 3 per page gives ceil(7/3)+1 = 4, so i runs 1..3 and yields (1,3), (4,6),
                // (7,7).
                double Pages = Math.Ceiling((double)ItemCount / (double)ItemsPerPage) + 1;
                for (int i = 1; i < Pages; i++)
                {
                    int Num = (i - 1) * ItemsPerPage + 1;
                    int Upper = Math.Min(Num + ItemsPerPage - 1, ItemCount);

                    pagesRange.Add(Tuple.Create(Num, Upper));

                    EntryNumber newEntryN = new EntryNumber(i);
                    newEntryN.PaddingLeft = 20;
                    newEntryN.Bounds = new Rectangle(10, 6, 30, 30);

                    PageRangeFlowLayoutPanel.Controls.Add(newEntryN);

                    // The lambda captures the control itself, so each button opens its own page
                    // number, and only while isInitiate is false.
                    newEntryN.NumberButton.Click += (sender, e) =>
                    {
                        if (newEntryN.isInitiate == false)
                        {
                            ShowPage(Convert.ToInt32(newEntryN.Number));
                        }
                    };
                }
            }
            else if (ItemCount > 0) pagesRange.Add(Tuple.Create(1, ItemCount));
        }

        private void ShowPage(int pageIndex)
        {
            CurrentPageNumber = pageIndex;
            libraryPanel.Controls.Clear();

            if (pagesRange.Count == 0)
            {
                PageRangeFlowLayoutPanel.Controls.Clear();
            }

            if (pagesRange.Count > 0)
            {
                // Every page button is reset to gray and only the button whose Number equals
                // pageIndex takes borderColor, so exactly the shown page is highlighted.
                for (int i = 0; i < PageRangeFlowLayoutPanel.Controls.Count; i++)
                {
                    Control control = PageRangeFlowLayoutPanel.Controls[i];
                    if (control is EntryNumber)
                    {
                        EntryNumber entryN = (EntryNumber)control;
                        Guna2CircleButton numberButton = entryN.NumberButton;
                        numberButton.FillColor = Color.Gray;

                        if (Convert.ToInt32(entryN.Number) == pageIndex)
                        {
                            numberButton.FillColor = borderColor;
                        }
                    }
                }
            }

            // An index outside 1..pagesRange.Count, including an empty library, leaves
            // libraryPanel empty.
            if (pageIndex > 0 && pageIndex <= pagesRange.Count)
            {
                RefreshButtonIdsOnPage(pageIndex);
                List<ListItem> OnPageItems = listItems.Skip((pageIndex - 1) * ItemsPerPage).Take(ItemsPerPage).ToList();

                for (int i = 0; i < OnPageItems.Count; i++)
                {
                    ListItem item = OnPageItems[i];
                    item.PaddingTop = 15;
                    item.Dock = DockStyle.Top;

                    Tuple<int, int> rangeTuple = pagesRange[pageIndex - 1];
                    // LineNumber is the 1-based position in the whole list; for example, row 1 on
                    // a page starting at 4 shows 5.
                    item.LineNumber = (rangeTuple.Item1 + i);

                    Guna2Button EditButton = item.EditButton;
                    // ListItem controls are reused across redraws, so old Click handlers are
                    // removed first; without this, one click would run every handler attached by
                    // earlier visits.
                    RemoveEventHandlers(EditButton, "Click");
                    EditButton.Click += (sender, e) =>
                    {
                        if (EditButton.Tag is int CurrentRow)
                        {
                            // pageIndex is captured when the page is drawn, and the Tag gives the
                            // row within it; for example, page 2, row 1 at 3 per page gives index
                            // 4.
                            int Index = (pageIndex - 1) * ItemsPerPage + CurrentRow;
                            LibraryElement Element =libraryElements[Index];

                            WatchEntry.Visible = false;
                            NoEntrySelected.Visible = false;
                            EditEntryPanel.Visible = true;
                            EditEntrySaveButton.Tag = Index;

                            EditEntryEntryNameTextBox.Text = Element.Name;
                            EditEntryPasswordTextBox.Text = Element.Password;
                            PasswordHidden.Checked = Element.PasswordHidden;
                        }
                    };

                    Guna2Button RemoveButton = item.RemoveButton;
                    RemoveEventHandlers(RemoveButton, "Click");
                    RemoveButton.Click += (sender, e) =>
                    {
                        if (RemoveButton.Tag is int CurrentRow)
                        {
                            int Index = (pageIndex - 1) * ItemsPerPage + CurrentRow;

                            // Removes the entry, saves the file, then runs the same reload,
                            // re-page and clamp sequence as a save so the view matches the file.
                            libraryElements.RemoveAt(Index);
                            libraryManager.SaveToFile(libraryElements, libraryPassword);

                            UpdateItemList();
                            RefreshButtonIds();

                            int page = CurrentPageNumber;
                            CreatePaging();
                            CurrentPageNumber = Math.Max(1, Math.Min(page, pagesRange.Count));
                            ShowPage(CurrentPageNumber);
                        }
                    };
                    libraryPanel.Controls.Add(item);
                }
            }
        }

        private void BackPageButton_Click(object sender, EventArgs e)
        {
            if(pagesRange.Count > 0)
            {
                if (CurrentPageNumber > 1)
                {
                    CurrentPageNumber--;
                    ShowPage(CurrentPageNumber);
                }
            }
        }

        private void ForwardPageButton_Click(object sender, EventArgs e)
        {
            if(pagesRange.Count > 0)
            {
                // The page-button count matches pagesRange only when there are several pages; with
                // one page the panel is empty, so this never advances.
                if (CurrentPageNumber < PageRangeFlowLayoutPanel.Controls.Count)
                {
                    CurrentPageNumber++;
                    ShowPage(CurrentPageNumber);
                }
            }
        }

        private void Save(object sender, EventArgs e)
        {
            SaveSettingsData();
        }

        private void ResetSettings(object sender, EventArgs e)
        {
            ResetSettingsData();
        }

        private void WatchEntryWordCheckBox_Checked(object sender, EventArgs e)
        {
            // Flips the mask on every event instead of reading the checkbox state, so the mask and
            // the checkbox stay in step only if they start in step.
            WatchPasswordText.UseSystemPasswordChar = !WatchPasswordText.UseSystemPasswordChar;
        }

        private void HidePasswordFields()
        {
            // The reveal toggles only appear when there is text to reveal and it is currently
            // masked.
            EditEntryPasswordToggle.Visible = EditEntryPasswordTextBox.Text.Length > 0 && PasswordHidden.Checked;
            WatchPasswordText.Visible = WatchPasswordText.Text.Length > 0;
            WatchShowHideToggle.Visible = WatchPasswordText.Text.Length > 0 && WatchPasswordText.UseSystemPasswordChar;
        }

        private void DisplaySearch(string text)
        {
            if (text.Length <= 0)
                StartingState();
            else
            {
                // When isAnyEmpty returns true, the no-result view replaces the search view and
                // old results are cleared.
                if (isAnyEmpty(text))
                {
                    ShowSearch.Visible = false;
                    NoResult.Visible = true;
                    ResultPanel.Controls.Clear();
                }
                else
                {
                    ShowSearch.Visible = true;
                    NoResult.Visible = false;
                }
            }
        }

        private void PerformSearch()
        {
            string text = searchTextBox.Text;
            // Disposing the previous timer drops its unfired search, so only the last text entered
            // within the delay is searched.
            searchTimer?.Dispose();

            if(text == "") StartingState();
            else
            {
                int seconds = 5;
                int milliseconds = seconds * 1000;

                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                searchTimer = timer;

                timer.Interval = milliseconds;
                timer.Tick += (sender, e) =>
                {
                    // The tick rebuilds the results with a case-insensitive substring match on
                    // each entry's Name against the text captured when this timer was created.
                    ResultPanel.Controls.Clear();

                    for (int i = 0; i < libraryElements.Count; i++)
                    {
                        if (libraryElements[i].Name.ToLower().Contains(text.ToLower()))
                        {
                            int Index = i; // Copy the value of 'i' to avoid closure capturing the loop variable
                            LibraryElement Element = libraryElements[Index];

                            SearchItem newItem = new SearchItem(text);
                            newItem.PaddingTop = 15;
                            newItem.Dock = DockStyle.Top;
                            newItem.PasswordName = libraryElements[i].Name ;
                            newItem.Password = libraryElements[i].Password;

                            Guna2Button DisplayButton = newItem.DisplayButton;
                            DisplayButton.Click += (buttonSender, buttonEvent) =>
                            {
                                NoEntrySelected.Visible = false;
                                WatchEntry.Visible = true;

                                WatchEntryTitle.Text = Element.Name;
                                WatchPasswordText.Text = Element.Password;
                                // Clicking a result opens the watch panel with that entry's
                                // masking setting.
                                WatchPasswordText.UseSystemPasswordChar = Element.PasswordHidden;
                            };
                            ResultPanel.Controls.Add(newItem);
                        }
                    }

                    HideShowToast(true);
                    // The timer stops and disposes itself after its first tick, so each search
                    // runs once.
                    timer.Stop();
                    timer.Dispose();
                };
                timer.Start();
            }
        }

        private void _RemoveToast(ToastForm Toast)
        {
            // The toast's Tag holds an int that is passed to RemoveFromGenerator together with
            // this form; a toast without an int Tag is left alone.
            if(Toast.Tag is int Generator)
            {
                ToastForm.RemoveFromGenerator(this, Generator);
            }
        }

        /// <summary>
        /// Set by BeginProgramm and cleared by FinishProgramm.
        /// </summary>
        private bool isProgramming = false;
        public void BeginProgramm()
        {
            isProgramming = true;
        }

        public void FinishProgramm()
        {
            isProgramming = false;
            // Recomputes which password fields and reveal toggles are visible once the flag is
            // cleared.
            HidePasswordFields();
        }
    }
}

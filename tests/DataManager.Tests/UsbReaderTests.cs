/*
 * Passes built reader reports to the main form through the private OnDataRecieved delegate of its
 * UsbHidPort and checks where the read card lands. Depending on usbStatus and the open forms, it
 * lands in the tb user grid, the event search boxes, the users window or the InputIDM dialog. A
 * card arrives either in one report marked 0x03 or in a part marked 0x02 followed by a closing
 * 0x03 report. ReportRules covers dropped reports and the device arrival and removal handlers that
 * set DT_Con.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataManager;
using UsbLibrary;
using Xunit;
using static DataManager.Tests.Harness;

namespace DataManager.Tests
{
    public class UsbReaderTests
    {
        /// <summary>The reader's report: bytes 2 to 6 carry card bytes, byte 7 is the marker.</summary>
        static void Report(MainApp app, byte marker, params byte[] card)
        {
            // Unfilled card positions stay zero, as in Card8's three-byte second report.
            byte[] data = new byte[8];
            card.CopyTo(data, 2);
            data[7] = marker;
            object port = Field(app, "usbPort");
            // Reads the handler from the port's private field and invokes it directly, so no
            // reader device is needed.
            Delegate handler = (Delegate)typeof(UsbHidPort).GetField("OnDataRecieved", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(port);
            handler.DynamicInvoke(port, new DataRecievedEventArgs(data));
        }

        /// <summary>The 8-byte card 01 .. 08, as the reader sends it in two reports.</summary>
        static void Card8(MainApp app)
        {
            Report(app, 0x02, 1, 2, 3, 4, 5);
            Report(app, 0x03, 6, 7, 8);
        }

        const string Id8 = "01 02 03 04 05 06 07 08";

        [Fact]
        public void ReadCardSelectsTheUserRowAndFillsTheEventSearch()
        {
            Fresh();
            // Kim holds the eight-byte card Id8 and is the second user row, so her uID is 2.
            // Park's card has only five bytes.
            Sql("insert into Users(uIDM, uName) values('11 12 13 14 15 16 17 18', 'Lee'), ('" + Id8 + "', 'Kim'), ('21 22 23 24 25', 'Park')");
            Sql("insert into Locks(aID, lSN, lType) values(1, 'S1', 0)");
            Sql("insert into UserLinkLock(uID, lID, ullType) values(1, 1, '1'), (2, 1, '1'), (3, 1, '1')");
            Ui(() =>
            {
                MainApp app = StartWithComplex();
                Click(app, "tBToolStripMenuItem");
                ((ListView)Field(app, "tb_lst_Sn")).Items[0].Selected = true;
                // With usbStatus 0, a read goes to the device page: here the user grid, and after
                // tbu_btn_change the event search boxes.
                app.usbStatus = 0;
                Card8(app);
                // Column 11 of tbu_grid shows the user name, so this proves the read selected
                // Kim's row.
                Assert.Equal("Kim", app.tbu_grid.CurrentRow.Cells[11].FormattedValue);
                // a card read in one report
                Report(app, 0x03, 0x21, 0x22, 0x23, 0x24, 0x25);
                Assert.Equal("Park", app.tbu_grid.CurrentRow.Cells[11].FormattedValue);

                Click(app, "tbu_btn_change");
                Card8(app);
                // The read fills both the tb and the E5000 search boxes, not only the box on the
                // page shown.
                Assert.Equal(Id8, ((TextBox)Field(app, "tbe_text_Serch")).Text);
                Assert.Equal(Id8, ((TextBox)Field(app, "e5e_txt_Serch")).Text);

                // with the users window active the card selects the user there
                ManageUser users = (ManageUser)Field(app, "mUser");
                // usbOutMapping sends the read to the users window, which selects the row whose
                // column 0 is 2, Kim's uID.
                app.usbStatus = (int)enUsb.usbOutMapping;
                Card8(app);
                Assert.Equal(2L, Get<DataGridView>(users, "grid_User").CurrentRow.Cells[0].Value);

                // with InputIDM open the card fills the dialog
                Answer<InputIDM>(f =>
                {
                    Card8(app);
                    Assert.Equal(Id8, Get<TextBox>(f, "text_idm").Text);
                    Get<Button>(f, "btn_ok").PerformClick();
                });
                // The InputIDM answer was queued first. It runs when the MouseDown on text_IDM
                // opens the dialog, and the card read into that dialog comes back to text_IDM.
                Click(users, "btn_New");
                Call(users, "text_IDM_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal(Id8, Get<TextBox>(users, "text_IDM").Text);
                Close(app);
            });
        }

        [Fact]
        public void ReportRules()
        {
            Fresh();
            Ui(() =>
            {
                MainApp app = StartWithComplex();
                Click(app, "tBToolStripMenuItem");
                Click(app, "tbu_btn_change");
                app.usbStatus = 0;
                TextBox search = (TextBox)Field(app, "tbe_text_Serch");

                // padding only, or a short read, is ignored
                Report(app, 0x03, 0x01, 0x02, 0x03, 0xFF, 0xFF);
                Assert.Equal("", search.Text);
                // an unknown marker throws away the part already collected
                Report(app, 0x02, 9, 9, 9, 9, 9);
                Report(app, 0x01, 0, 0, 0, 0, 0);
                // The 0x03 report starts afresh, so the result holds none of the 09 bytes.
                Report(app, 0x03, 0x21, 0x22, 0x23, 0x24, 0x25);
                Assert.Equal("21 22 23 24 25", search.Text);

                // device arrival and removal
                Delegate arrived = (Delegate)typeof(UsbHidPort).GetField("OnSpecifiedDeviceArrived", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Field(app, "usbPort"));
                // Arrival and removal are raised with a null sender; they set DT_Con to true and
                // then back to false.
                arrived.DynamicInvoke(null, EventArgs.Empty);
                Assert.True((bool)Field(app, "DT_Con"));
                Delegate removed = (Delegate)typeof(UsbHidPort).GetField("OnSpecifiedDeviceRemoved", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Field(app, "usbPort"));
                removed.DynamicInvoke(null, EventArgs.Empty);
                Assert.False((bool)Field(app, "DT_Con"));
                Close(app);
            });
        }
    }
}

/*
 * Drives the user management form by clicking its buttons and calling its private event handlers
 * by name. Add follows the form's own order: New, the card-ID dialog opened by a mouse down in the
 * ID box, the name, an optional photo, then Save. The tests check that photos are saved in the
 * image folder as the card ID followed by "p.png". They also check that editing, the device page's
 * double click and deletion all act on the selected row, and that the card ID is both required and
 * unique.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataManager;
using Xunit;
using static DataManager.Tests.Harness;

namespace DataManager.Tests
{
    public class ManageUserTests
    {
        static ManageUser Users(MainApp app) { return (ManageUser)Field(app, "mUser"); }

        /// <summary>New, then the card ID typed into InputIDM (a click in the card-ID box), a photo if given, then Save.</summary>
        static void Add(ManageUser u, string idm, string name, string photo = null)
        {
            Click(u, "btn_New");
            // The answer is registered before the mouse down because that handler shows InputIDM
            // modally.
            Answer<InputIDM>(f => { Get<TextBox>(f, "text_idm").Text = idm; Get<Button>(f, "btn_ok").PerformClick(); });
            // Calls the ID box's mouse-down handler directly, which opens the card-ID dialog.
            Call(u, "text_IDM_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Get<TextBox>(u, "text_name").Text = name;
            if (photo != null) PickPhoto(u, photo);
            Click(u, "btn_Save");
        }

        static void PickPhoto(ManageUser u, string photo)
        {
            OpenFileDialog dlg = (OpenFileDialog)Field(u, "openPictureDlg");
            dlg.FileName = photo;
            // Sets the dialog's file name and calls its FileOk handler, so no real file dialog is
            // shown.
            Call(u, "openPictureDlg_FileOk", dlg, new System.ComponentModel.CancelEventArgs());
        }

        static void SelectRow(ManageUser u, int row)
        {
            DataGridView g = Get<DataGridView>(u, "grid_User");
            g.ClearSelection();
            g.Rows[row].Selected = true;
            // Selecting the row alone does not load it; the cell-click handler fills the form's
            // edit fields.
            Call(u, "grid_User_CellClick", g, new DataGridViewCellEventArgs(1, row));
        }

        [Fact]
        public void AddEditPhotoAndDeleteUsers()
        {
            Fresh();
            string photo = Path.Combine(Path.GetTempPath(), "dm-photo.png");
            // Writes a 40x40 test image with one red pixel, used as the photo source.
            using (Bitmap b = new Bitmap(40, 40)) { b.SetPixel(1, 1, Color.Red); b.Save(photo); }
            Ui(() =>
            {
                MainApp app = StartWithComplex();
                ManageUser u = Users(app);
                u.WindowState = FormWindowState.Minimized;
                // The menu item must restore the minimized user form.
                Click(app, "ClientToolStripMenuItem");
                Assert.Equal(FormWindowState.Normal, u.WindowState);

                Add(u, "01 02 03 04 05 FF FF FF", "Kim");
                Add(u, "11 12 13 14 15 FF FF FF", "Lee", photo);
                Assert.Equal(new[] { "01 02 03 04 05 FF FF FF|Kim", "11 12 13 14 15 FF FF FF|Lee" }, Rows("select uIDM, uName from Users"));
                // The photo is copied under the card ID plus "p.png".
                Assert.True(File.Exists(Path.Combine(Application.StartupPath, "image", "11 12 13 14 15 FF FF FFp.png")));

                // edit the first and give it a photo
                SelectRow(u, 0);
                PictureBox pic = Get<PictureBox>(u, "pictureBox1");
                // A user with no photo shows a white picture.
                Assert.Equal(Color.FromArgb(255, 255, 255), ((Bitmap)pic.Image).GetPixel(1, 1));
                Get<TextBox>(u, "text_Tel").Text = "03-1234";
                PickPhoto(u, photo);
                Click(u, "btn_Save");
                Assert.Equal("Kim|03-1234", Rows("select uName, uTel from Users where uID = 1").Single());
                Assert.True(File.Exists(Path.Combine(Application.StartupPath, "image", "01 02 03 04 05 FF FF FFp.png")));
                SelectRow(u, 1);
                SelectRow(u, 0);
                // Moving to another row and back reloads the picture, which is now the saved photo
                // rather than white.
                Assert.NotEqual(Color.FromArgb(255, 255, 255), ((Bitmap)pic.Image).GetPixel(20, 20));

                // a double click on a device page's user row brings the user forward
                Sql("insert into Locks(aID, lSN, lType) values(1, 'S1', 0)");
                // Links user 2 and then user 1 to lock 1, so the device grid's first row is user
                // 2.
                Sql("insert into UserLinkLock(uID, lID, ullType) values(2, 1, '1'), (1, 1, '1')");
                Call(app, "SelectApt");
                Click(app, "tBToolStripMenuItem");
                ((ListView)Field(app, "tb_lst_Sn")).Items[0].Selected = true;
                // A double click on row 0 of the device page's grid selects that user, uID 2, in
                // the user form.
                Call(app, "tbu_grid_CellDoubleClick", app.tbu_grid, new DataGridViewCellEventArgs(0, 0));
                DataGridView grid = Get<DataGridView>(u, "grid_User");
                Assert.Equal(2L, grid.CurrentRow.Cells[0].Value);

                // deleting a user takes the user's links with it; a second Delete waits for a click
                SelectRow(u, 0);
                Click(u, "btn_Delete");
                Click(u, "btn_Delete");
                // Exactly one message is expected across both clicks: pLang[44] and pLang[45]
                // joined with a spaced CRLF.
                Assert.Equal(app.pLang[44] + " \r\n " + app.pLang[45], Messages.Single());
                Assert.Equal(new[] { "11 12 13 14 15 FF FF FF" }, Rows("select uIDM from Users"));
                // Only user 2's link remains after user 1 is deleted.
                Assert.Equal(new[] { "2" }, Rows("select uID from UserLinkLock"));
                // Deleting the user also removes the user's photo file.
                Assert.False(File.Exists(Path.Combine(Application.StartupPath, "image", "01 02 03 04 05 FF FF FFp.png")));
                Close(app);
            });
        }

        [Fact]
        public void CardIdIsRequiredAndUnique()
        {
            Fresh();
            Ui(() =>
            {
                MainApp app = Start();
                ManageUser u = Users(app);
                Add(u, "01 02 03 04 05 FF FF FF", "Kim");
                Click(u, "btn_New");
                Get<TextBox>(u, "text_name").Text = "Nobody";
                // Saving with no card ID is refused with pLang[42].
                Click(u, "btn_Save");
                // A second user with the same card ID is refused with pLang[43].
                Add(u, "01 02 03 04 05 FF FF FF", "Twin");
                Assert.Equal(new[] { app.pLang[42], app.pLang[43] }, Messages);
                Assert.Equal(new[] { "Kim" }, Rows("select uName from Users"));
                Close(app);
            });
        }
    }
}

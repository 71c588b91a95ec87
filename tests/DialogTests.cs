/*
 * Drives both dialogs through their private controls without showing them modally. The password
 * prompt is checked against a hash set in T_00, and the settings form against appSettings.
 */
using System.Windows.Forms;
using Xunit;

public class DialogTests
{
    [Fact]
    public void ThePasswordPromptLetsOnlyTheRightPasswordIn()
    {
        using (TestDb db = new TestDb())
        {
            // Stores the hash for "secret" with salt "abcde", built in the same form the prompt
            // computes.
            db.Execute("UPDATE T_00 SET app_pw_salt='abcde', app_pw_hash='" + InputParser.md5(InputParser.md5("secretLorvaFen") + "abcde") + "' WHERE id=1");
            PasswordPromptForm wrong = new PasswordPromptForm();
            TestDb.Field<TextBox>(wrong, "passwordText").Text = "secrets";
            // A near miss raises exactly one message box and leaves DialogResult unset.
            Assert.Equal(1, TestDb.DismissingMessageBoxes(() => TestDb.Click(TestDb.Field<Button>(wrong, "okButton"))));
            Assert.NotEqual(DialogResult.OK, wrong.DialogResult);
            PasswordPromptForm right = new PasswordPromptForm();
            TestDb.Field<TextBox>(right, "passwordText").Text = "secret";
            TestDb.Click(TestDb.Field<Button>(right, "okButton"));
            Assert.Equal(DialogResult.OK, right.DialogResult);
        }
    }

    [Fact]
    public void TheSettingsDialogSavesOnOkAndNothingOnCancel()
    {
        using (TestDb db = new TestDb())
        {
            SettingsForm cancelled = new SettingsForm();
            // Show fires Load, so the boxes hold the stored values before the test changes them.
            cancelled.Show();
            TestDb.Field<CheckBox>(cancelled, "checkUsePush").Checked = true;
            TestDb.Click(TestDb.Field<Button>(cancelled, "cancelButton"));
            // Cancel wrote nothing, so the flag is still 0.
            Assert.Equal(0L, db.Scalar("SELECT isUsePush FROM appSettings"));
            SettingsForm saved = new SettingsForm();
            saved.Show();
            TestDb.Field<CheckBox>(saved, "checkUsePush").Checked = true;
            TestDb.Field<CheckBox>(saved, "checkShowNp").Checked = true;
            TestDb.Field<TextBox>(saved, "textNpName").Text = "名片";
            TestDb.Field<TextBox>(saved, "textNpLink").Text = "http://127.0.0.1/card";
            TestDb.Click(TestDb.Field<Button>(saved, "okButton"));
            Assert.Equal(DialogResult.OK, saved.DialogResult);
            // One concatenated read checks all four columns at once, with both flags stored as 1.
            Assert.Equal("1|1|名片|http://127.0.0.1/card", db.Scalar("SELECT isUsePush || '|' || isShowNp || '|' || npName || '|' || npLink FROM appSettings"));
        }
    }
}

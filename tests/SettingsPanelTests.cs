/*
 * Checks the app-password part of SettingsPanel's save. A matching pair stores a flag, a salted
 * hash and the retry interval. A mismatch stores nothing and shows one message.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class SettingsPanelTests
{
    /// <summary>
    /// Ticks checkBox9, fills the password, confirmation and retry boxes, and presses button4.
    /// </summary>
    private static void Save(SettingsPanel panel, string password, string confirmation, string retry)
    {
        TestDb.Field<CheckBox>(panel, "checkBox9").Checked = true;
        TestDb.Field<TextBox>(panel, "textBox13").Text = password;
        TestDb.Field<TextBox>(panel, "textBox14").Text = confirmation;
        TestDb.Field<TextBox>(panel, "retryText").Text = retry;
        TestDb.Click(TestDb.Field<Button>(panel, "button4"));
    }

    [Fact]
    public void SavingStoresTheAppPasswordAndALeastRetryInterval()
    {
        using (TestDb db = new TestDb())
        {
            // After saving, the panel reloads through a hidden query, which stops here.
            Assert.Throws<TargetInvocationException>(() => Save(new SettingsPanel(), "secret", "secret", "5"));
            Assert.Equal(1L, db.Scalar("SELECT app_pw FROM T_00 WHERE id=1"));
            // A retry of 5 is stored as 15, so smaller values are raised to that floor.
            Assert.Equal(15L, db.Scalar("SELECT retry_interval FROM T_00 WHERE id=1"));
            string salt = (string)db.Scalar("SELECT app_pw_salt FROM T_00 WHERE id=1");
            Assert.Equal(5, salt.Length);
            // The stored hash follows the same two-step md5 chain that the password prompt checks
            // against.
            Assert.Equal(InputParser.md5(InputParser.md5("secretLorvaFen") + salt), db.Scalar("SELECT app_pw_hash FROM T_00 WHERE id=1"));
        }
    }

    [Fact]
    public void AMismatchedConfirmationStoresNothing()
    {
        using (TestDb db = new TestDb())
        {
            Assert.Equal(1, TestDb.DismissingMessageBoxes(() => Save(new SettingsPanel(), "secret", "secrets", "5")));
            // Both columns are still NULL in every row.
            Assert.Equal(0L, db.Scalar("SELECT count(*) FROM T_00 WHERE app_pw IS NOT NULL OR retry_interval IS NOT NULL"));
        }
    }
}

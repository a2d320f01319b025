/*
 * Checks Form1's start state and its about label by reaching private members through reflection.
 * Shown sets the thread culture, then builds and shows a Form1, and JobTests reuse it with Field
 * and Call. Tests run one at a time because they share the thread culture and
 * Application.OpenForms.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FanucUpdateIOComments.Tests
{
    public class Form1Tests
    {
        // Form1's members are private: reach them as the designer wires them
        internal static T Field<T>(object form, string name)
        {
            // GetField gives null for a wrong name, so a misspelled field fails here with
            // NullReferenceException, and a wrong T fails with InvalidCastException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        internal static object Call(object form, string name, params object[] args)
        {
            // Invoke returns null for void handlers and wraps anything the handler throws in
            // TargetInvocationException.
            return form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        internal static Form1 Shown(string culture)
        {
            // The culture is set before the constructor runs, so choices that depend on it, such
            // as the preselected language, see it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            var form = new Form1();
            form.Show();
            return form;
        }

        [Fact]
        public void StartShowsVersionAndKeepsGroupsDisabled()
        {
            using (var form = Shown("en-US"))
            {
                Assert.EndsWith(" V: " + typeof(Form1).Assembly.GetName().Version.ToString(3), form.Text);
                Assert.False(Field<GroupBox>(form, "groupBox_update").Enabled);
                Assert.False(Field<GroupBox>(form, "groupBox_action").Enabled);
                Assert.True(Field<RadioButton>(form, "radioButton_en").Checked);
            }
        }

        [Fact]
        public void JapaneseCulturePreselectsJapanese()
        {
            using (var form = Shown("ja-JP"))
            {
                Assert.True(Field<RadioButton>(form, "radioButton_jp").Checked);
                Assert.False(Field<RadioButton>(form, "radioButton_en").Checked);
            }
        }

        [Fact]
        public void AboutLabelOpensForm2()
        {
            using (var form = Shown("en-US"))
            {
                Call(form, "label_about_Click", form, EventArgs.Empty);
                // Single finds the about window only if the click opened it without blocking, and
                // it throws on none or two.
                var about = Application.OpenForms.OfType<Form2>().Single();
                about.Close();
            }
        }
    }
}

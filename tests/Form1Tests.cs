/*
 * Tests Form1 by reaching its private controls through reflection. Each test gets a fresh
 * temporary working folder holding its own mb.txt, picks an option, types into 输入, clicks 查找 and
 * reads 输出. SetUp switches folders before building the form, and TearDown undoes the steps in
 * reverse. ShowsMessageBox lets tests that expect a modal message box run to the end instead of
 * hanging.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;

namespace 四角号码查询器.Tests
{
	/// <summary>
	/// Drives Form1 as Main makes it, in a folder of its own holding a small mb.txt with the
	/// codes that Form1's comments use. 乙 and 戊 share 5678; 甲's second line is never read.
	/// </summary>
	[TestFixture]
	public class Form1Tests
	{
		private string oldDirectory;
		private string folder;
		private Form1 form;

		[SetUp]
		public void SetUp()
		{
			oldDirectory = Environment.CurrentDirectory;
			// A random name keeps each test's folder apart from other runs.
			folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "mb.txt"), "甲1234\n乙5678\n丙9012\n丁3456\n戊5678\n甲9999\n", Encoding.UTF8);
			// The directory is switched before Form1 is built, so any relative path the form opens
			// while it is constructed resolves into this folder.
			Environment.CurrentDirectory = folder;
			form = new Form1();
			form.Show();
		}

		[TearDown]
		public void TearDown()
		{
			// The form is disposed and the old directory restored before the delete, because
			// Windows refuses to delete a process's current directory.
			form.Dispose();
			Environment.CurrentDirectory = oldDirectory;
			Directory.Delete(folder, true);
		}

		private T Field<T>(string name)
		{
			// A wrong name makes GetField return null, so the test fails with a
			// NullReferenceException rather than an assertion.
			return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		private string Look(string option, string input)
		{
			Field<RadioButton>(option).Checked = true;
			Field<TextBox>("输入").Text = input;
			Field<Button>("查找").PerformClick();
			return Field<TextBox>("输出").Text;
		}

		/// <summary>Runs the action and closes the first message box it opens; tells whether one opened.</summary>
		private bool ShowsMessageBox(Action action)
		{
			bool shown = false;
			// This is a Windows Forms timer, so Tick runs on the UI thread. It fires only while
			// messages are pumped, which here means inside a message box's modal loop.
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					// Any open form other than the one under test is taken to be the message box.
					if (open != form)
					{
						shown = true;
						timer.Stop();
						open.Close();
						break;
					}
				}
			};
			timer.Start();
			action();
			// If no box appeared, the action returned normally and the timer never ticked.
			timer.Stop();
			timer.Dispose();
			return shown;
		}

		[Test]
		public void StartsWithTitleIconAndFiveOptions()
		{
			Assert.AreEqual("四角号码查询器 V7.1 APP版 - 阿木制作 @ http://sjhm.example", form.Text);
			Assert.AreEqual(16, form.Icon.Width);
			string options = "";
			foreach (Control option in Field<GroupBox>("groupBox1").Controls)
				options += option.Text + " ";
			Assert.AreEqual("输码查字 1234组合 1324组合 12组合 14组合 ", options);
		}

		[Test]
		public void OneCharacterGivesTheCodeOfItsFirstLine()
		{
			Assert.AreEqual("1234", Look("radioButton1", "甲"));
		}

		[Test]
		public void Scheme12()
		{
			// 甲1234 and 乙5678 give their first two digits, 12 and 56; with four characters each
			// gives its first digit, 1, 5, 9 and 3.
			Assert.AreEqual("1256", Look("radioButton1", "甲乙"));
			Assert.AreEqual("1259", Look("radioButton1", "甲乙丙"));
			Assert.AreEqual("1593", Look("radioButton1", "甲乙丙丁"));
		}

		[Test]
		public void Scheme14()
		{
			Assert.AreEqual("1458", Look("radioButton2", "甲乙"));
			Assert.AreEqual("1459", Look("radioButton2", "甲乙丙"));
			Assert.AreEqual("1593", Look("radioButton2", "甲乙丙丁"));
		}

		[Test]
		public void Scheme1324()
		{
			Assert.AreEqual("1368", Look("radioButton3", "甲乙"));
			Assert.AreEqual("1702", Look("radioButton3", "甲乙丙"));
			Assert.AreEqual("1706", Look("radioButton3", "甲乙丙丁"));
		}

		[Test]
		public void Scheme1234()
		{
			Assert.AreEqual("1278", Look("radioButton4", "甲乙"));
		}

		[Test]
		public void CodeListsEveryCharacterInFileOrderAndRelabelsThePrompt()
		{
			Assert.AreEqual("乙 戊 ", Look("radioButton5", "5678"));
			Assert.AreEqual("请输入四角号码：", Field<Label>("label1").Text);
			Field<RadioButton>("radioButton2").Checked = true;
			Assert.AreEqual("请输入汉字：", Field<Label>("label1").Text);
		}

		[Test]
		public void SameCodeLookedUpTwiceListsEachCharacterOnce()
		{
			Look("radioButton5", "5678");
			// Clicking again with the same input must not add 乙 and 戊 a second time.
			Field<Button>("查找").PerformClick();
			Assert.AreEqual("乙 戊 ", Field<TextBox>("输出").Text);
		}

		[Test]
		public void EnterLooksUpLikeTheButtonAndEditingEmptiesTheResult()
		{
			Field<RadioButton>("radioButton1").Checked = true;
			TextBox input = Field<TextBox>("输入");
			input.Text = "甲乙";
			// OnKeyDown is protected, so it is invoked by reflection to raise the box's KeyDown
			// event.
			typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(input, new object[] { new KeyEventArgs(Keys.Enter) });
			Assert.AreEqual("1256", Field<TextBox>("输出").Text);
			input.Text = "甲";
			Assert.AreEqual("", Field<TextBox>("输出").Text);
		}

		[Test]
		public void NoOptionOrFiveCharactersShowsAMessageAndNoResult()
		{
			Field<TextBox>("输入").Text = "甲";
			// No option is checked yet, so the click should only warn.
			Assert.IsTrue(ShowsMessageBox(delegate { Field<Button>("查找").PerformClick(); }));
			Assert.AreEqual("", Field<TextBox>("输出").Text);
			Assert.IsTrue(ShowsMessageBox(delegate { Look("radioButton1", "甲乙丙丁戊"); }));
			Assert.AreEqual("", Field<TextBox>("输出").Text);
		}
	}
}

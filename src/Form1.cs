/*
 * Builds a small Windows Forms window that looks up codes for Chinese characters in a text table,
 * mb.txt, read from the working directory in the system default encoding. Every lookup reopens
 * that file and scans it from the top. The first line whose first character matches an input
 * character wins, and the characters at positions 1 to 4 after that key character are treated as
 * its code. The search button and the Enter key both send control through the checked radio button
 * to one of five methods. Four of them build a code from the typed characters; go5 lists every
 * character whose line ends with a typed code. Editing the input clears the result, and choosing a
 * mode resets the input prompt.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Diagnostics;

namespace 四角号码查询器
{
	/// <summary>
	/// Form1 的摘要说明。
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// 输入 holds the text to look up: characters for go1 to go4, a code for go5. Each go method
		/// reads its TextLength and Text directly, so what is shown at the moment of the lookup is
		/// what gets searched.
		/// </summary>
		private System.Windows.Forms.TextBox 输入;
		private System.Windows.Forms.Button 查找;
		/// <summary>
		/// 输出 receives each result and is an ordinary editable TextBox; clear empties it whenever
		/// 输入 changes.
		/// </summary>
		private System.Windows.Forms.TextBox 输出;
		/// <summary>
		/// label1 is the input prompt and the only control whose text the radio button handlers
		/// change.
		/// </summary>
		private System.Windows.Forms.Label label1;		
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton4;		
		private System.Windows.Forms.RadioButton radioButton5;
		/// <summary>
		/// Counts clicks of the search button only; the Enter path in enter never increments it, so
		/// it is not a count of lookups.
		/// </summary>
		private int countg=0;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.LinkLabel linkLabel3;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public Form1()
		{
			// Creates the controls and wires their events; mb.txt is not touched until the first
			// lookup.
			InitializeComponent();
			
		}
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components, timer1 among them, are released only on an explicit Dispose; a
			// finalizer call skips them and goes straight to the base class.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.输入 = new System.Windows.Forms.TextBox();
			this.查找 = new System.Windows.Forms.Button();
			this.输出 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.linkLabel3 = new System.Windows.Forms.LinkLabel();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// 输入
			// 
			this.输入.Location = new System.Drawing.Point(134, 31);
			this.输入.Name = "输入";
			this.输入.Size = new System.Drawing.Size(196, 21);
			this.输入.TabIndex = 0;
			this.输入.TextChanged += new System.EventHandler(this.clear);
			this.输入.KeyDown += new System.Windows.Forms.KeyEventHandler(this.enter);
			// 
			// 查找
			// 
			this.查找.Location = new System.Drawing.Point(370, 30);
			this.查找.Name = "查找";
			this.查找.Size = new System.Drawing.Size(110, 23);
			this.查找.TabIndex = 1;
			this.查找.Text = "查找";
			this.查找.Click += new System.EventHandler(this.go);
			// 
			// 输出
			// 
			this.输出.Location = new System.Drawing.Point(134, 78);
			this.输出.Name = "输出";
			this.输出.Size = new System.Drawing.Size(196, 21);
			this.输出.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(-2, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(129, 23);
			this.label1.TabIndex = 3;
			this.label1.Text = "请输入汉字：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(-2, 75);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(104, 24);
			this.label2.TabIndex = 4;
			this.label2.Text = "查询结果：";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.linkLabel1.Location = new System.Drawing.Point(340, 56);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(122, 28);
			this.linkLabel1.TabIndex = 5;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "支持论坛";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.urltoike);
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new System.Drawing.Point(17, 16);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(59, 16);
			this.radioButton1.TabIndex = 6;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "12组合";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new System.Drawing.Point(101, 16);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(59, 16);
			this.radioButton2.TabIndex = 7;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "14组合";
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButton5);
			this.groupBox1.Controls.Add(this.radioButton4);
			this.groupBox1.Controls.Add(this.radioButton3);
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.Controls.Add(this.radioButton2);
			this.groupBox1.Location = new System.Drawing.Point(12, 104);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(468, 42);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "请选择取码方式";
			// 
			// radioButton5
			// 
			this.radioButton5.AutoSize = true;
			this.radioButton5.Location = new System.Drawing.Point(373, 16);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(71, 16);
			this.radioButton5.TabIndex = 10;
			this.radioButton5.TabStop = true;
			this.radioButton5.Text = "输码查字";
			this.radioButton5.UseVisualStyleBackColor = true;
			this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
			// 
			// radioButton4
			// 
			this.radioButton4.AutoSize = true;
			this.radioButton4.Location = new System.Drawing.Point(280, 16);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(71, 16);
			this.radioButton4.TabIndex = 9;
			this.radioButton4.TabStop = true;
			this.radioButton4.Text = "1234组合";
			this.radioButton4.UseVisualStyleBackColor = true;
			this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
			// 
			// radioButton3
			// 
			this.radioButton3.AutoSize = true;
			this.radioButton3.Location = new System.Drawing.Point(184, 16);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(71, 16);
			this.radioButton3.TabIndex = 8;
			this.radioButton3.TabStop = true;
			this.radioButton3.Text = "1324组合";
			this.radioButton3.UseVisualStyleBackColor = true;
			this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 180000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// linkLabel2
			// 
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.Location = new System.Drawing.Point(366, 87);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(53, 12);
			this.linkLabel2.TabIndex = 10;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "作者博客";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// linkLabel3
			// 
			this.linkLabel3.AutoSize = true;
			this.linkLabel3.Location = new System.Drawing.Point(49, 13);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(221, 12);
			this.linkLabel3.TabIndex = 11;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "可加车友会付费Q群（100000001）联系我";
			this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(498, 175);
			this.Controls.Add(this.linkLabel3);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.输出);
			this.Controls.Add(this.查找);
			this.Controls.Add(this.输入);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.Text = "四角号码查询器 V7.1 APP版 - 阿木制作 @ http://sjhm.example";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Blocks on the form's message loop until the window closes; STAThread supplies the
			// single-threaded apartment Windows Forms needs.
			Application.Run(new Form1());
		}

		private void go(object sender, System.EventArgs e)
		{				
			// The count is taken before dispatch, so on the 11th, 22nd and later multiples the web
			// page opens and the lookup still runs.
			countg ++;
			if(countg % 11 == 0)
			{
				Process.Start("http://sjhm.example/wp/2013/07/hello-world/");
			}

			// The five radio buttons share groupBox1, so at most one is checked and at most one
			// branch runs. InitializeComponent checks none of them, so until the user picks a mode
			// the final else asks for one.
			if(radioButton1.Checked)
				go1(sender,e);
			else if(radioButton2.Checked)
				go2(sender,e);
			else if(radioButton3.Checked)
				go3(sender,e);
			else if(radioButton4.Checked)
				go4(sender,e);
			else if(radioButton5.Checked)
				go5(sender,e);
			else
				MessageBox.Show("请选择取码方式") ;
		}

		/// <summary>
		/// Builds a code from one to four characters. One character gives its full four code
		/// characters. Two characters give the first two code characters of each. Three give the
		/// first two of the first character, then the first code character of the second and of the
		/// third. Four give the first code character of each. Example: with codes 1234 and 5678,
		/// two characters yield 1256.
		/// </summary>
		private void go1(object sender, System.EventArgs e)
		{
			switch(this.输入.TextLength)
			{
				case 1:
					// Opening the file per lookup means edits to mb.txt take effect without
					// restarting. The scan stops at the first matching line, so any later line for
					// the same character is never read.
					StreamReader ts11 = new StreamReader("mb.txt",Encoding.Default);
					string tmp11;
					do
					{
						tmp11 = ts11.ReadLine();
						if(tmp11 != null)
						{
							if(tmp11.StartsWith(this.输入.Text))
							{
								// Position 0 is the key character, so Substring(1,4) keeps the
								// four code characters. A matching line shorter than five
								// characters makes Substring throw ArgumentOutOfRangeException.
								tmp11 = tmp11.Substring(1,4);
								this.输出.Text = tmp11;
								// This break leaves only the do-while, so Close below still runs
								// before the switch's own break.
								break;
							}
						}
					}while(tmp11 != null);
					ts11.Close();
					break;
				case 2:
					StreamReader ts21 = new StreamReader("mb.txt",Encoding.Default);
					string tmp21;
					// Stays null when no line matches. Concatenating null adds nothing, so an
					// unknown character shortens the result, for example to 56 instead of 1256,
					// rather than raising an error.
					String tmpres21 = null;
					do
					{
						tmp21 = ts21.ReadLine();
						if(tmp21 != null)
						{
							if(tmp21.StartsWith(this.输入.Text.Substring(0,1)))
							{
								tmp21 = tmp21.Substring(1,2);
								tmpres21 = tmp21;
								break;
							}
						}
					}while(tmp21 != null);
					ts21.Close();
					// A fresh reader restarts at the top of the file because the second
					// character's line may come before the first character's.
					StreamReader ts22 = new StreamReader("mb.txt",Encoding.Default);
					string tmp22;
					String tmpres22 = null;
					do
					{
						tmp22 = ts22.ReadLine();
						if(tmp22 != null)
						{
							if(tmp22.StartsWith(this.输入.Text.Substring(1,1)))
							{
								tmp22 = tmp22.Substring(1,2);
								tmpres22 = tmp22;
								break;
							}
						}
					}while(tmp22 != null);
					ts22.Close();
					this.输出.Text = tmpres21 + tmpres22;
					break;
				case 3:
					StreamReader ts31 = new StreamReader("mb.txt",Encoding.Default);
					string tmp31;
					String tmpres31 = null;
					do
					{
						tmp31 = ts31.ReadLine();
						if(tmp31 != null)
						{
							if(tmp31.StartsWith(this.输入.Text.Substring(0,1)))
							{
								tmp31 = tmp31.Substring(1,2);
								tmpres31 = tmp31;
								break;
							}
						}
					}while(tmp31 != null);
					ts31.Close();
					StreamReader ts32 = new StreamReader("mb.txt",Encoding.Default);
					string tmp32;
					String tmpres32 = null;
					do
					{
						tmp32 = ts32.ReadLine();
						if(tmp32 != null)
						{
							if(tmp32.StartsWith(this.输入.Text.Substring(1,1)))
							{
								tmp32 = tmp32.Substring(1,1);
								tmpres32 = tmp32;
								break;
							}
						}
					}while(tmp32 != null);
					ts32.Close();
					StreamReader ts33 = new StreamReader("mb.txt",Encoding.Default);
					string tmp33;
					String tmpres33 = null;
					do
					{
						tmp33 = ts33.ReadLine();
						if(tmp33 != null)
						{
							if(tmp33.StartsWith(this.输入.Text.Substring(2,1)))
							{
								tmp33 = tmp33.Substring(1,1);
								tmpres33 = tmp33;
								break;
							}
						}
					}while(tmp33 != null);
					ts33.Close();
					this.输出.Text = tmpres31 + tmpres32 + tmpres33;
					break;
				case 4:
					StreamReader ts41 = new StreamReader("mb.txt",Encoding.Default);
					string tmp41;
					String tmpres41 = null;
					do
					{
						tmp41 = ts41.ReadLine();
						if(tmp41 != null)
						{
							if(tmp41.StartsWith(this.输入.Text.Substring(0,1)))
							{
								tmp41 = tmp41.Substring(1,1);
								tmpres41 = tmp41;
								break;
							}
						}
					}while(tmp41 != null);
					ts41.Close();
					StreamReader ts42 = new StreamReader("mb.txt",Encoding.Default);
					string tmp42;
					String tmpres42 = null;
					do
					{
						tmp42 = ts42.ReadLine();
						if(tmp42 != null)
						{
							if(tmp42.StartsWith(this.输入.Text.Substring(1,1)))
							{
								tmp42 = tmp42.Substring(1,1);
								tmpres42 = tmp42;
								break;
							}
						}
					}while(tmp42 != null);
					ts42.Close();
					StreamReader ts43 = new StreamReader("mb.txt",Encoding.Default);
					string tmp43;
					String tmpres43 = null;
					do
					{
						tmp43 = ts43.ReadLine();
						if(tmp43 != null)
						{
							if(tmp43.StartsWith(this.输入.Text.Substring(2,1)))
							{
								tmp43 = tmp43.Substring(1,1);
								tmpres43 = tmp43;
								break;
							}
						}
					}while(tmp43 != null);
					ts43.Close();
					StreamReader ts44 = new StreamReader("mb.txt",Encoding.Default);
					string tmp44;
					String tmpres44 = null;
					do
					{
						tmp44 = ts44.ReadLine();
						if(tmp44 != null)
						{
							if(tmp44.StartsWith(this.输入.Text.Substring(3,1)))
							{
								tmp44 = tmp44.Substring(1,1);
								tmpres44 = tmp44;
								break;
							}
						}
					}while(tmp44 != null);
					ts44.Close();
					this.输出.Text = tmpres41 + tmpres42 + tmpres43 + tmpres44;
					break;
				// Reached for empty input and for five or more characters, since 输入 accepts any
				// length.
				default:	
					MessageBox.Show("有问题，请与阿木联系-http://sjhm.example");
					break;
			}
		}

		/// <summary>
		/// Runs on every TextChanged, so a result cannot remain beside input that has since been
		/// edited.
		/// </summary>
		private void clear(object sender, System.EventArgs e)
		{
			this.输出.Text = null;
		}

		/// <summary>
		/// Process.Start with a web address hands it to the shell, which opens the default browser.
		/// </summary>
		private void urltoike(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("http://sjhm.example/bbs");
		}

		/// <summary>
		/// This repeats the button's dispatch so Enter gives the same lookup without clicking.
		/// </summary>
		private void enter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Any other key is left to normal text editing, and a lookup started here does not
			// advance countg.
			if(e.KeyCode == Keys.Enter)
			{
				if(radioButton1.Checked)
					go1(sender,e);
				else if(radioButton2.Checked)
					go2(sender,e);
				else if(radioButton3.Checked)
					go3(sender,e);
				else if(radioButton4.Checked)
					go4(sender,e);
				else if(radioButton5.Checked)
					go5(sender,e);
				else
					MessageBox.Show("请选择取码方式") ;
			}
		}

		/// <summary>
		/// Follows go1's structure but takes the first and last code characters where go1 takes the
		/// first two. Two characters with codes 1234 and 5678 give 1458. Three characters give the
		/// first's 1 and 4, then the first code character of the second and of the third. Four
		/// characters take the first code character of each, as in go1.
		/// </summary>
		private void go2(object sender, System.EventArgs e)
		{
			switch(this.输入.TextLength)
			{
				case 1:
					StreamReader ts11 = new StreamReader("mb.txt",Encoding.Default);
					string tmp11;
					do
					{
						tmp11 = ts11.ReadLine();
						if(tmp11 != null)
						{
							if(tmp11.StartsWith(this.输入.Text))
							{
								tmp11 = tmp11.Substring(1,4);
								this.输出.Text = tmp11;
								break;
							}
						}
					}while(tmp11 != null);
					ts11.Close();
					break;
				case 2:
					StreamReader ts21 = new StreamReader("mb.txt",Encoding.Default);
					string tmp21;
					String tmpres21 = null;
					do
					{
						tmp21 = ts21.ReadLine();
						if(tmp21 != null)
						{
							if(tmp21.StartsWith(this.输入.Text.Substring(0,1)))
							{
								// Index 1 is the first code character and index 4 the last,
								// because index 0 is the key character.
								tmpres21 = tmp21.Substring(1,1);
								tmpres21 += tmp21.Substring(4,1);
								break;
							}
						}
					}while(tmp21 != null);
					ts21.Close();
					StreamReader ts22 = new StreamReader("mb.txt",Encoding.Default);
					string tmp22;
					String tmpres22 = null;
					do
					{
						tmp22 = ts22.ReadLine();
						if(tmp22 != null)
						{
							if(tmp22.StartsWith(this.输入.Text.Substring(1,1)))
							{
								tmpres22 = tmp22.Substring(1,1);
								tmpres22 += tmp22.Substring(4,1);
								break;
							}
						}
					}while(tmp22 != null);
					ts22.Close();
					this.输出.Text = tmpres21 + tmpres22;
					break;
				case 3:
					StreamReader ts31 = new StreamReader("mb.txt",Encoding.Default);
					string tmp31;
					String tmpres31 = null;
					do
					{
						tmp31 = ts31.ReadLine();
						if(tmp31 != null)
						{
							if(tmp31.StartsWith(this.输入.Text.Substring(0,1)))
							{
								tmpres31 = tmp31.Substring(1,1);
								tmpres31 += tmp31.Substring(4,1);
								break;
							}
						}
					}while(tmp31 != null);
					ts31.Close();
					StreamReader ts32 = new StreamReader("mb.txt",Encoding.Default);
					string tmp32;
					String tmpres32 = null;
					do
					{
						tmp32 = ts32.ReadLine();
						if(tmp32 != null)
						{
							if(tmp32.StartsWith(this.输入.Text.Substring(1,1)))
							{
								tmpres32 = tmp32.Substring(1,1);
								break;
							}
						}
					}while(tmp32 != null);
					ts32.Close();
					StreamReader ts33 = new StreamReader("mb.txt",Encoding.Default);
					string tmp33;
					String tmpres33 = null;
					do
					{
						tmp33 = ts33.ReadLine();
						if(tmp33 != null)
						{
							if(tmp33.StartsWith(this.输入.Text.Substring(2,1)))
							{
								tmpres33 = tmp33.Substring(1,1);
								break;
							}
						}
					}while(tmp33 != null);
					ts33.Close();
					this.输出.Text = tmpres31 + tmpres32 + tmpres33;
					break;
				case 4:
					StreamReader ts41 = new StreamReader("mb.txt",Encoding.Default);
					string tmp41;
					String tmpres41 = null;
					do
					{
						tmp41 = ts41.ReadLine();
						if(tmp41 != null)
						{
							if(tmp41.StartsWith(this.输入.Text.Substring(0,1)))
							{
								tmpres41 = tmp41.Substring(1,1);
								break;
							}
						}
					}while(tmp41 != null);
					ts41.Close();
					StreamReader ts42 = new StreamReader("mb.txt",Encoding.Default);
					string tmp42;
					String tmpres42 = null;
					do
					{
						tmp42 = ts42.ReadLine();
						if(tmp42 != null)
						{
							if(tmp42.StartsWith(this.输入.Text.Substring(1,1)))
							{
								tmpres42 = tmp42.Substring(1,1);
								break;
							}
						}
					}while(tmp42 != null);
					ts42.Close();
					StreamReader ts43 = new StreamReader("mb.txt",Encoding.Default);
					string tmp43;
					String tmpres43 = null;
					do
					{
						tmp43 = ts43.ReadLine();
						if(tmp43 != null)
						{
							if(tmp43.StartsWith(this.输入.Text.Substring(2,1)))
							{
								tmpres43 = tmp43.Substring(1,1);
								break;
							}
						}
					}while(tmp43 != null);
					ts43.Close();
					StreamReader ts44 = new StreamReader("mb.txt",Encoding.Default);
					string tmp44;
					String tmpres44 = null;
					do
					{
						tmp44 = ts44.ReadLine();
						if(tmp44 != null)
						{
							if(tmp44.StartsWith(this.输入.Text.Substring(3,1)))
							{
								tmpres44 = tmp44.Substring(1,1);
								break;
							}
						}
					}while(tmp44 != null);
					ts44.Close();
					this.输出.Text = tmpres41 + tmpres42 + tmpres43 + tmpres44;
					break;
				default:	
					MessageBox.Show("有问题，请与阿木联系-http://sjhm.example/bbs");
					break;
			}
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
		}						

		/// <summary>
		/// Picks different code positions per input character. Two characters give the first's
		/// positions 1 and 3, then the second's 2 and 4; codes 1234 and 5678 give 1368. Three
		/// characters give the first's 1, the second's 3, then the third's 2 and 4. Four characters
		/// give the first's 1, the second's 3, the third's 2 and the fourth's 4, so codes 1234,
		/// 5678, 9012 and 3456 give 1706.
		/// </summary>
		private void go3(object sender, System.EventArgs e)
		{
			switch(this.输入.TextLength)
			{
				case 1:
					StreamReader ts11 = new StreamReader("mb.txt",Encoding.Default);
					string tmp11;
					do
					{
						tmp11 = ts11.ReadLine();
						if(tmp11 != null)
						{
							if(tmp11.StartsWith(this.输入.Text))
							{
								tmp11 = tmp11.Substring(1,4);
								this.输出.Text = tmp11;
								break;
							}
						}
					}while(tmp11 != null);
					ts11.Close();
					break;
				case 2:
					StreamReader ts21 = new StreamReader("mb.txt",Encoding.Default);
					string tmp21;
					String tmpres21 = null;
					do
					{
						tmp21 = ts21.ReadLine();
						if(tmp21 != null)
						{
							if(tmp21.StartsWith(this.输入.Text.Substring(0,1)))
							{
								tmpres21 = tmp21.Substring(1,1);
								tmpres21 += tmp21.Substring(3,1);
								break;
							}
						}
					}while(tmp21 != null);
					ts21.Close();
					StreamReader ts22 = new StreamReader("mb.txt",Encoding.Default);
					string tmp22;
					String tmpres22 = null;
					do
					{
						tmp22 = ts22.ReadLine();
						if(tmp22 != null)
						{
							if(tmp22.StartsWith(this.输入.Text.Substring(1,1)))
							{
								// Index 2 then index 4 take the second and fourth code characters;
								// for a line for 5678 that is 68.
								tmpres22 = tmp22.Substring(2,1);
								tmpres22 += tmp22.Substring(4,1);
								break;
							}
						}
					}while(tmp22 != null);
					ts22.Close();
					this.输出.Text = tmpres21 + tmpres22;
					break;
				case 3:
					StreamReader ts31 = new StreamReader("mb.txt",Encoding.Default);
					string tmp31;
					String tmpres31 = null;
					do
					{
						tmp31 = ts31.ReadLine();
						if(tmp31 != null)
						{
							if(tmp31.StartsWith(this.输入.Text.Substring(0,1)))
							{
								tmpres31 = tmp31.Substring(1,1);
								break;
							}
						}
					}while(tmp31 != null);
					ts31.Close();
					StreamReader ts32 = new StreamReader("mb.txt",Encoding.Default);
					string tmp32;
					String tmpres32 = null;
					do
					{
						tmp32 = ts32.ReadLine();
						if(tmp32 != null)
						{
							if(tmp32.StartsWith(this.输入.Text.Substring(1,1)))
							{
								tmpres32 = tmp32.Substring(3,1);
								break;
							}
						}
					}while(tmp32 != null);
					ts32.Close();
					StreamReader ts33 = new StreamReader("mb.txt",Encoding.Default);
					string tmp33;
					String tmpres33 = null;
					do
					{
						tmp33 = ts33.ReadLine();
						if(tmp33 != null)
						{
							if(tmp33.StartsWith(this.输入.Text.Substring(2,1)))
							{
								tmpres33 = tmp33.Substring(2,1);
								tmpres33 += tmp33.Substring(4,1);
								break;
							}
						}
					}while(tmp33 != null);
					ts33.Close();
					this.输出.Text = tmpres31 + tmpres32 + tmpres33;
					break;
				case 4:
					StreamReader ts41 = new StreamReader("mb.txt",Encoding.Default);
					string tmp41;
					String tmpres41 = null;
					do
					{
						tmp41 = ts41.ReadLine();
						if(tmp41 != null)
						{
							if(tmp41.StartsWith(this.输入.Text.Substring(0,1)))
							{
								tmpres41 = tmp41.Substring(1,1);
								break;
							}
						}
					}while(tmp41 != null);
					ts41.Close();
					StreamReader ts42 = new StreamReader("mb.txt",Encoding.Default);
					string tmp42;
					String tmpres42 = null;
					do
					{
						tmp42 = ts42.ReadLine();
						if(tmp42 != null)
						{
							if(tmp42.StartsWith(this.输入.Text.Substring(1,1)))
							{
								tmpres42 = tmp42.Substring(3,1);
								break;
							}
						}
					}while(tmp42 != null);
					ts42.Close();
					StreamReader ts43 = new StreamReader("mb.txt",Encoding.Default);
					string tmp43;
					String tmpres43 = null;
					do
					{
						tmp43 = ts43.ReadLine();
						if(tmp43 != null)
						{
							if(tmp43.StartsWith(this.输入.Text.Substring(2,1)))
							{
								tmpres43 = tmp43.Substring(2,1);
								break;
							}
						}
					}while(tmp43 != null);
					ts43.Close();
					StreamReader ts44 = new StreamReader("mb.txt",Encoding.Default);
					string tmp44;
					String tmpres44 = null;
					do
					{
						tmp44 = ts44.ReadLine();
						if(tmp44 != null)
						{
							if(tmp44.StartsWith(this.输入.Text.Substring(3,1)))
							{
								tmpres44 = tmp44.Substring(4,1);
								break;
							}
						}
					}while(tmp44 != null);
					ts44.Close();
					this.输出.Text = tmpres41 + tmpres42 + tmpres43 + tmpres44;
					break;
				default:	
					MessageBox.Show("有问题，请与阿木联系-http://sjhm.example");
					break;
			}
		}

		/// <summary>
		/// One character returns the full code as in the other modes. Two characters join the first
		/// two code characters of the first with the last two of the second, so codes 1234 and 5678
		/// give 1278.
		/// </summary>
		private void go4(object sender, System.EventArgs e)
		{
			switch(this.输入.TextLength)
			{
				case 1:
					StreamReader ts11 = new StreamReader("mb.txt",Encoding.Default);
					string tmp11;
					do
					{
						tmp11 = ts11.ReadLine();
						if(tmp11 != null)
						{
							if(tmp11.StartsWith(this.输入.Text))
							{
								tmp11 = tmp11.Substring(1,4);
								this.输出.Text = tmp11;
								break;
							}
						}
					}while(tmp11 != null);
					ts11.Close();
					break;
				case 2:
					StreamReader ts21 = new StreamReader("mb.txt",Encoding.Default);
					string tmp21;
					String tmpres21 = null;
					do
					{
						tmp21 = ts21.ReadLine();
						if(tmp21 != null)
						{
							if(tmp21.StartsWith(this.输入.Text.Substring(0,1)))
							{
								tmp21 = tmp21.Substring(1,2);
								tmpres21 = tmp21;
								break;
							}
						}
					}while(tmp21 != null);
					ts21.Close();
					StreamReader ts22 = new StreamReader("mb.txt",Encoding.Default);
					string tmp22;
					String tmpres22 = null;
					do
					{
						tmp22 = ts22.ReadLine();
						if(tmp22 != null)
						{
							if(tmp22.StartsWith(this.输入.Text.Substring(1,1)))
							{
								// Substring(3,2) takes indexes 3 and 4, the last two code
								// characters after the key.
								tmp22 = tmp22.Substring(3,2);
								tmpres22 = tmp22;
								break;
							}
						}
					}while(tmp22 != null);
					ts22.Close();
					this.输出.Text = tmpres21 + tmpres22;
					break;
				case 3:
					StreamReader ts31 = new StreamReader("mb.txt",Encoding.Default);
					string tmp31;
					String tmpres31 = null;
					do
					{
						tmp31 = ts31.ReadLine();
						if(tmp31 != null)
						{
							if(tmp31.StartsWith(this.输入.Text.Substring(1,1)))
							{
								tmp31 = tmp31.Substring(1,2);
								tmpres31 = tmp31;
								break;
							}
						}
					}while(tmp31 != null);
					ts31.Close();
					StreamReader ts32 = new StreamReader("mb.txt",Encoding.Default);
					string tmp32;
					String tmpres32 = null;
					do
					{
						tmp32 = ts32.ReadLine();
						if(tmp32 != null)
						{
							if(tmp32.StartsWith(this.输入.Text.Substring(2,1)))
							{
								tmp32 = tmp32.Substring(3,2);
								tmpres32 = tmp32;
								break;
							}
						}
					}while(tmp32 != null);
					ts32.Close();
					this.输出.Text = tmpres31 + tmpres32;
					break;
				case 4:
					StreamReader ts41 = new StreamReader("mb.txt",Encoding.Default);
					string tmp41;
					String tmpres41 = null;
					do
					{
						tmp41 = ts41.ReadLine();
						if(tmp41 != null)
						{
							if(tmp41.StartsWith(this.输入.Text.Substring(2,1)))
							{
								tmp41 = tmp41.Substring(1,2);
								tmpres41 = tmp41;
								break;
							}
						}
					}while(tmp41 != null);
					ts41.Close();
					StreamReader ts42 = new StreamReader("mb.txt",Encoding.Default);
					string tmp42;
					String tmpres42 = null;
					do
					{
						tmp42 = ts42.ReadLine();
						if(tmp42 != null)
						{
							if(tmp42.StartsWith(this.输入.Text.Substring(3,1)))
							{
								tmp42 = tmp42.Substring(3,2);
								tmpres42 = tmp42;
								break;
							}
						}
					}while(tmp42 != null);
					ts42.Close();
					this.输出.Text = tmpres41 + tmpres42;
					break;
				default:	
					MessageBox.Show("有问题，请与阿木联系-http://sjhm.example");
					break;
			}
		}

		/// <summary>
		/// Works in reverse of the other modes. It needs exactly four input characters and reads
		/// the whole file without stopping at a match. It lists the key character of every line
		/// that ends with the input, each followed by a space. Example: if lines A1234 and B1234
		/// exist, input 1234 shows "A B ".
		/// </summary>
		private void go5(object sender, System.EventArgs e)
		{
			StreamReader ts11;
			string tmp11;
			if(this.输入.TextLength == 4)
			{
				this.输出.Text = null;
				ts11 = new StreamReader("mb.txt",Encoding.Default);
				do
				{
					tmp11 = ts11.ReadLine();
					if(tmp11 != null)
					{
						// EndsWith compares the end of the line, so a line with trailing spaces
						// after its code does not match. The input is not checked for digits, so
						// any four characters are compared.
						if(tmp11.EndsWith(this.输入.Text))
						{
							// Index 0 is the key character, the same position the other modes
							// match with StartsWith.
							tmp11 = tmp11.Substring(0,1);
							// Appends to the output, which is emptied above before each listing,
							// so running the same code twice lists the matches once.
							this.输出.Text += tmp11 + " ";
						}
					}
				} while(tmp11 != null);
				ts11.Close();
			}
			else
			{
				// Empty input and any length other than four end here with the same contact
				// message the other modes show in their default branches.
				MessageBox.Show("有问题，请与阿木联系-http://sjhm.example");
			}
		}

		/// <summary>
		/// Opens the same page that go opens on every 11th click.
		/// </summary>
		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("http://sjhm.example/wp/2013/07/hello-world/");
		}

		/// <summary>
		/// go5 alone takes a code as input, so only this handler sets the code prompt; the other
		/// four restore the character prompt.
		/// </summary>
		private void radioButton5_CheckedChanged(object sender, System.EventArgs e)
		{
			this.label1.Text = "请输入四角号码：";
		}

		/// <summary>
		/// Shares its prompt with radioButton1 to radioButton3, since go1 to go4 all take
		/// characters.
		/// </summary>
		private void radioButton4_CheckedChanged(object sender, System.EventArgs e)
		{
			label1.Text = "请输入汉字：";
		}

		private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
		{
			label1.Text = "请输入汉字：";
		}

		private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
			label1.Text = "请输入汉字：";
		}

		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			label1.Text = "请输入汉字：";
		}

		/// <summary>
		/// Opens the same page as linkLabel2, although this label's text differs.
		/// </summary>
		private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("http://sjhm.example/wp/2013/07/hello-world/");
		}


		
	}
}

using System;
using System.Drawing;
using System.Windows.Forms;
using DRABERO.Elsaro.Diagrammer;

namespace Example
{
	// A host form for the matb control: the first argument goes in through Text, and Read shows
	// what Text and Hex_UID return.
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Form form = new Form();
			form.Text = "matb example";
			form.ClientSize = new Size(330, 110);

			matb uid = new matb();
			uid.Location = new Point(12, 12);
			if (args.Length > 0)
				uid.Text = args[0];

			Button read = new Button();
			read.Text = "Read";
			read.Location = new Point(12, 48);

			Label result = new Label();
			result.Location = new Point(100, 48);
			result.Size = new Size(210, 50);

			read.Click += delegate
			{
				result.Text = "Text: " + uid.Text + "\nHex_UID: " + uid.Hex_UID;
			};

			form.Controls.Add(uid);
			form.Controls.Add(read);
			form.Controls.Add(result);
			Application.Run(form);
		}
	}
}

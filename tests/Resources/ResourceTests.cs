/*
 * Checks the assembly that holds WinFormResource in five ways: the designer-string decoder against
 * form source files, every static resource property under two stored language codes, the
 * uniqueness of the CommandExpression texts, objects embedded for FrmManager, and that ClsRes
 * writes what it saves. Source files are read from disk by walking up from the test output
 * directory to the folder holding MS.sln. The culture test swaps the thread's UI culture and
 * restores it in finally, so later tests on the thread keep the original language.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using VALREVIO.Resources;
using Xunit;

namespace Tests.Resources
{
	/// <summary>
	/// MS01's string decoder and resources, looked up as its files look them up (FrmMain and FrmManager are not in the build yet).
	/// </summary>
	public class ResourceTests
	{
		private static readonly Assembly MS01 = typeof(WinFormResource).Assembly;

		/// <summary>
		/// Climbs one directory at a time from the base directory until MS.sln is found, then reads
		/// the file under 002_ms01/src beside it.
		/// </summary>
		private static string Source(string file)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "MS.sln")))
				dir = Path.GetDirectoryName(dir.TrimEnd('/'));
			return File.ReadAllText(Path.Combine(dir, "002_ms01/src", file));
		}

		[Theory]
		[InlineData("Forms/FrmMain.Designer.cs", "FrmMain", "VALREVIO.Forms.FrmMain")]
		[InlineData("Forms/FrmCalculateUnderTime.cs", "FrmCalculateUnderTime", "VALREVIO.Forms.FrmCalculateUnderTime")]
		public void DecodedNamesAreTheDesignersFieldsAndResourceKeysAreInTheFormsResources(string file, string form, string resources)
		{
			string code = Source(file);
			// Matches assignments such as this.txtName.Name = ...GetString(120); the lookahead
			// stops "this" itself being captured, so group 1 is the field and group 2 the id, and
			// the decoded id must equal the field name.
			var names = Regex.Matches(code, @"(?:this\.|\s)(?!this\.)(\w+)\.Name = EncodedStrings\.DesignerStrings\.GetString\((\d+)\)");
			Assert.NotEmpty(names);
			foreach (Match m in names)
				Assert.Equal(m.Groups[1].Value, EncodedStrings.DesignerStrings.GetString(int.Parse(m.Groups[2].Value)));
			// The form's own Name assignment has no field before Name, so this pattern finds it,
			// and the decoded value must be the form's class name.
			Assert.Equal(form, EncodedStrings.DesignerStrings.GetString(int.Parse(Regex.Match(code, @"\s(?:this\.)?Name = EncodedStrings\.DesignerStrings\.GetString\((\d+)\)").Groups[1].Value)));

			// every id decodes, to a string whose entry (2*length+4 bytes) ends at the next id
			int[] ids = Regex.Matches(code, @"DesignerStrings\.GetString\((\d+)\)").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).OrderBy(i => i).ToArray();
			// Sorting makes neighbouring ids consecutive entries: a 5-character string at id 100
			// spans 2*5+4 = 14 bytes, so the next id must be 114; the last id has no successor to
			// check.
			for (int i = 0; i < ids.Length; i++)
			{
				string s = EncodedStrings.DesignerStrings.GetString(ids[i]);
				if (i + 1 < ids.Length)
					Assert.Equal(ids[i + 1], ids[i] + 2 * s.Length + 4);
			}

			// Keys passed to resources.GetObject are decoded ids too, so each must name an entry
			// in the form's embedded resources.
			var rm = new ResourceManager(resources, MS01);
			foreach (Match m in Regex.Matches(code, @"resources\.GetObject\(EncodedStrings\.DesignerStrings\.GetString\((\d+)\)\)"))
				Assert.NotNull(rm.GetObject(EncodedStrings.DesignerStrings.GetString(int.Parse(m.Groups[1].Value))));
		}

		[Theory]
		[InlineData("en")]
		[InlineData("cn")]
		public void EveryResourceClassKeyIsFoundInEachLanguage(string lang)
		{
			CultureInfo saved = Thread.CurrentThread.CurrentUICulture;
			try
			{
				// the language codes MS01 stores, turned into a culture as ChangLanguage does
				Thread.CurrentThread.CurrentUICulture = (CultureInfo)MS01.GetType("WinClass.ChangLanguage").GetMethod("GetCulture").Invoke(null, new object[] { lang });
				// Reads each static non-public property except the ResourceManager and Culture
				// accessors; a key missing under this culture returns null and fails with
				// Type.Property as the message.
				foreach (Type type in new[] { typeof(WinFormResource), typeof(CommandExpression), typeof(Direction), typeof(Report), typeof(VALREVIO.Resources.ExpressionCalculator),
					typeof(MSUpgradeResources), typeof(AlarmResource), typeof(VALREVIO.CountryLanguage), typeof(VALREVIO.Properties.Resources) })
					foreach (PropertyInfo p in type.GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
						if (p.PropertyType != typeof(ResourceManager) && p.PropertyType != typeof(CultureInfo))
							Assert.True(p.GetValue(null) != null, type.Name + "." + p.Name);
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = saved;
			}
		}

		[Fact]
		public void CommandExpressionTextsAreDistinct()
		{
			var texts = typeof(CommandExpression).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
				.Where(p => p.PropertyType == typeof(string)).Select(p => (string)p.GetValue(null)).ToList();
			// Texts are read under the current UI culture, so two properties sharing one text in
			// that language fail the count comparison.
			Assert.Equal(texts.Count, texts.Distinct().Count());
		}

		[Fact]
		public void FrmManagersResourcesHoldWhatItReads()   // the other forms' are read when the forms open (tests/Forms)
		{
			var rm = new ResourceManager("VALREVIO.Forms.FrmManager", MS01);
			Assert.IsType<Icon>(rm.GetObject("$this.Icon"));
			Assert.IsAssignableFrom<Image>(rm.GetObject("butAddNewTracker.Image"));
			// Assigning the stream restores the stored images; SetKeyName throws for an index past
			// the end, so this needs at least five images.
			var list = new ImageList { ImageStream = (ImageListStreamer)rm.GetObject("imageList1.ImageStream") };
			for (int i = 0; i < 5; i++)
				list.Images.SetKeyName(i, "image" + i);
		}

		[Fact]
		public void ClsResWritesEveryResourceSavedBeforeItCloses()
		{
			string file = Path.GetTempFileName();
			try
			{
				var res = new ResourceClass.ClsRes(true, file);
				Assert.True(res.SaveResString("Name", "Truck"));
				Assert.True(res.SaveObject("Bytes", new byte[] { 1, 2 }));
				// Reading happens only after Close; the reader must then list exactly the two
				// saved keys, sorted as Bytes then Name.
				res.Close();
				using (var reader = new ResourceReader(file))
					Assert.Equal(new[] { "Bytes", "Name" }, reader.Cast<System.Collections.DictionaryEntry>().Select(e => (string)e.Key).OrderBy(k => k));
			}
			finally
			{
				// Runs even when an assertion fails, so the temp file never outlives the test.
				File.Delete(file);
			}
		}
	}
}

/*
 * Runs the data layer against the sample LensParameters.xml and .xsd copied next to the test
 * binaries, so every count and Id expected below depends on that five-row sample. The tests cover
 * building a typed table, filtering and sorting into typed items, reporting rows that fail, exact
 * lookups and searches, and the fallbacks of GetAvailableLens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalteLio.Common.DataLayer;
using Xunit;

public class DataLayerTests
{
	static readonly string Schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory , "DataLayer" , "LensParameters.xsd"));
	static readonly string Data = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory , "DataLayer" , "LensParameters.xml"));

	/// <summary>
	/// Sphere is a string here, while the table column is double, so filling this type from a row
	/// fails.
	/// </summary>
	public class BadLens
	{
		public string Sphere { get; set; }
	}

	class BadLenses : XmlDbBusinessBase<BadLens>
	{
		public BadLenses()
		{
			// Init takes the schema before the data, the reverse of the LensParameters
			// constructor.
			Init(Schema , Data , "LensParameters");
		}
	}

	[Fact]
	public void XmlResourceFactory_BuildsTypedTableOrKeepsTheError()
	{
		XmlResourceFactory factory = new XmlResourceFactory(Schema , Data , "LensParameters");
		var table = factory.CreateTable();

		Assert.Null(factory.LastException);
		Assert.Equal(5 , table.Rows.Count);
		Assert.Equal(typeof(double) , table.Columns["Sphere"].DataType);

		// A malformed schema does not throw. The error is kept in LastException, tagged with the
		// table name, and an empty table is returned.
		XmlResourceFactory bad = new XmlResourceFactory("<not a schema" , Data , "LensParameters");
		table = bad.CreateTable();

		Assert.NotNull(bad.LastException);
		Assert.Equal("LensParameters" , bad.LastException.Data["Tablename"]);
		Assert.Equal(0 , table.Rows.Count);
	}

	[Fact]
	public void Refresh_FiltersSortsAndFillsTypedItems()
	{
		LensParameters lenses = new LensParameters(Data , Schema);

		// The filter keeps lens 1 and the sort is by Sphere, then Cylinder, which puts the rows in
		// Id order 2, 1, 3. A filter with no rows returns false and empties Items.
		Assert.True(lenses.Refresh("LensId=1" , "Sphere, Cylinder"));

		Assert.Equal(new[] { 2 , 1 , 3 } , lenses.Items.Select(i => i.Id));
		Assert.Equal(-0.75 , lenses.Items[0].Cylinder);
		Assert.Equal(90 , lenses.Items[0].Axis);
		Assert.False(lenses.Refresh("LensId=9"));
		Assert.Empty(lenses.Items);
	}

	[Fact]
	public void Refresh_ReportsRowsThatCannotBeSet()
	{
		BadLenses lenses = new BadLenses();
		List<string> raised = new List<string>();
		lenses.OnException += (ex , info) => raised.Add(info + ": " + ex.GetType().Name);

		// Lens 2 has two rows, and each raises one ArgumentException tagged "ProcessTable".
		// Refresh then returns false.
		Assert.False(lenses.Refresh("LensId=2"));
		Assert.Equal(new[] { "ProcessTable: ArgumentException" , "ProcessTable: ArgumentException" } , raised);

		string caption = null;
		// Without an OnException handler, the same failure is shown in a dialog captioned
		// "ProcessTable".
		Dialogs.OnOpen("ProcessTable" , f => caption = f.Text);
		Assert.False(new BadLenses().Refresh("Id=1"));
		Application.DoEvents(); // takes the quit message of the Application.Exit that follows the dialog
		Assert.Equal("ProcessTable" , caption);
	}

	[Fact]
	public void LensParameters_FindsTheExactRowAndSearches()
	{
		LensParameters lenses = new LensParameters(Data , Schema);

		// The four-value Refresh matches one exact row, so a different axis finds nothing. Search
		// leaves out the lens id and matches rows of both lenses.
		Assert.True(lenses.Refresh(1 , -1 , -0.5 , 90));
		Assert.Equal(1 , lenses.Items.Single().Id);
		Assert.False(lenses.Refresh(1 , -1 , -0.5 , 180));

		Assert.True(lenses.Search(-1 , -0.5 , 90));
		Assert.Equal(new[] { 1 , 2 } , lenses.Items.Select(i => i.LensId).OrderBy(i => i));
	}

	[Fact]
	public void GetAvailableLens_TakesEachFallback()
	{
		LensParameters lenses = new LensParameters(Data , Schema);

		Assert.Equal(2 , lenses.GetAvailableLens(1 , -1 , -0.25 , 90).Id);
		Assert.False(lenses.UseAvailableLens);

		Assert.Equal(3 , lenses.GetAvailableLens(1 , -1.25 , -0.75 , 180).Id);
		Assert.True(lenses.UseAvailableLens);

		Assert.Equal(5 , lenses.GetAvailableLens(2 , 0.5 , -2 , 90).Id);
		Assert.False(lenses.UseAvailableLens);

		// With no candidate, the result is null and the flag is reset to false rather than left
		// from the previous call.
		Assert.Null(lenses.GetAvailableLens(1 , 3 , -1 , 10));
		Assert.False(lenses.UseAvailableLens);
	}
}

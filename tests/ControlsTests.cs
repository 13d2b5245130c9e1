/*
 * SplitLabel breaks its text at the last space into two side-by-side sections, and Text joins them
 * back.
 */
using JalteLio.Common.Controls;
using Xunit;

public class ControlsTests
{
	[Fact]
	public void SplitLabel_SplitsAtTheLastSpace()
	{
		SplitLabel label = new SplitLabel();

		label.Text = "SAMPLE LENS for ASTIGMATISM";

		Assert.Equal("SAMPLE LENS for" , label.Section1);
		Assert.Equal("ASTIGMATISM" , label.Section2);
		Assert.Equal("SAMPLE LENS for ASTIGMATISM" , label.Text);
		Assert.True(Dialogs.Find(label , "lblSection2").Left > Dialogs.Find(label , "lblSection1").Left);
	}

	[Fact]
	public void SplitLabel_KeepsTextWithoutSpaceInSection1AndClears()
	{
		SplitLabel label = new SplitLabel();
		label.Text = "ASTIGMATISM";

		Assert.Equal("ASTIGMATISM" , label.Section1);
		// Text without any space goes wholly into Section1. Clear empties both sections.
		Assert.Equal("" , label.Section2);

		label.Clear();

		Assert.Equal("" , label.Section1);
		Assert.Equal("" , label.Section2);
	}
}

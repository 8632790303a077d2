/*
 * xUnit checks on ComMain: StartSus opens one visible floating form holding the text, and CloseSus
 * removes it.
 */
using Frms;
using System.Linq;
using System.Windows.Forms;
using Xtranslator.DalriVel;
using Xunit;

public class ComMainTests
{
	[Fact]
	public void StartSusShowsTheTextAndCloseSusClosesIt()
	{
		ComMain.StartSus("some text");
		Form form = Application.OpenForms.OfType<Frm悬浮>().Single();
		Assert.True(form.Visible);
		Assert.Equal("some text", form.Controls[0].Text);
		ComMain.CloseSus();
		Assert.Empty(Application.OpenForms.OfType<Frm悬浮>());
	}

	[Fact]
	public void MatchesCountCountsMatchesOfThePattern()
	{
		// Three matches in "a.b" means "." matches any character, as in a regex.
		Assert.Equal(3, ComMain.MatchesCount("a.b", "."));
	}
}

/*
 * Loads the board through Program and checks that each button toggles only its own sound and that
 * the first frame creates and shows the banner.
 */
using Xunit;

public class playbutnTests {
	[Fact]
	public void EachButtonStartsAndStopsItsOwnSound() {
		playbutn board = Program.Load();
		for (int n = 1; n <= 8; n++) {
			Program.Click(board, n);
			Assert.Equal(n.ToString(), Program.Playing(board));
			Program.Click(board, n);
			Assert.Equal("", Program.Playing(board));
		}
	}

	[Fact]
	public void BannerIsCreatedRequestedAndShownOnTheFirstFrame() {
		playbutn board = Program.Load();
		AdMobPlugin plug = board.GetComponent<AdMobPlugin>();
		Assert.Equal(playbutn.AD_UNIT_ID, plug.adUnitId);
		Assert.Equal(AdMobPlugin.AdSize.SmartBanner, plug.adSize);
		Assert.True(plug.adRequested);
		Assert.True(plug.shown);
		plug.HideBanner();
		board.gameObject.SendMessage("Update");
		Assert.False(plug.shown);
		// Update is expected to leave the banner hidden until hidden is set, then show it and
		// clear the flag.
		board.hidden = true;
		board.gameObject.SendMessage("Update");
		Assert.True(plug.shown);
		Assert.False(board.hidden);
	}
}

/*
 * Runs xUnit checks on a new player's starting figures and empty collections, on spaces starting
 * with owner -1, on rent chosen by improvement level, on short Space constructors throwing
 * ArgumentException, and on the exact text of Trade and TradeItems.
 */
using System;
using System.Collections.Generic;
using Monopoly;
using Xunit;

public class MonopolyTests
{
	[Fact]
	public void NewPlayerStartsAtTheStartingPosition()
	{
		Player player = new Player("Ada");
		// The five values are compared as one tuple, so a failure shows all of them together;
		// Creditor and JailTime are both expected to start at -1.
		Assert.Equal(("Ada", 1500, 1500, -1, -1), (player.Name, player.Cash, player.Worth, player.Creditor, player.JailTime));
		Assert.Empty(player.Properties);
		Assert.Empty(player.HousesRequested);
		Assert.Empty(player.HotelsRequested);
	}

	[Fact]
	public void SpacesStartOwnedByTheBankAndRentFollowsImprovementLevel()
	{
		Space elm = new Space(1, SpaceType.PropertySpace, "Elm Street", 0, 60, 50, new[] { 2, 10, 30, 90, 160, 250 });
		Space[] board = { new Space(0, SpaceType.GoSpace, "Go"), new Space(5, SpaceType.RailroadSpace, "North Railway", 200), new Space(3, SpaceType.PropertySpace, "Oak Avenue", 0, 60), elm };
		Assert.All(board, space => Assert.Equal(-1, space.Owner));
		elm.ImprovementLevel = 2;
		// Level 2 picks the third entry of {2, 10, 30, 90, 160, 250}, giving 30.
		Assert.Equal(30, elm.Rent[elm.ImprovementLevel]);
	}

	[Fact]
	public void ShortConstructorsRejectSpacesTheyCannotDescribe()
	{
		Assert.Throws<ArgumentException>(() => new Space(1, SpaceType.PropertySpace, "Elm Street"));
		Assert.Throws<ArgumentException>(() => new Space(12, SpaceType.UtilitySpace, "Electric Company"));
		// A property with one number after its name is still expected to be rejected, while the
		// accepted property forms here pass at least two.
		Assert.Throws<ArgumentException>(() => new Space(1, SpaceType.PropertySpace, "Elm Street", 60));
	}

	[Fact]
	public void TradeIsWrittenOutWithBothSides()
	{
		List<Space> offered = new List<Space> { new Space(1, SpaceType.PropertySpace, "Elm Street", 0, 60), new Space(3, SpaceType.PropertySpace, "Oak Avenue", 0, 60) };
		Trade trade = new Trade { offerrer = 0, recipient = 1, offer = new TradeItems { cash = 100, property = offered, cards = 1 }, request = new TradeItems { property = new List<Space> { new Space(5, SpaceType.RailroadSpace, "North Railway", 200) } } };
		// Properties print by name inside braces, separated by a comma and a space, and the
		// request side's unset cash and cards print as 0.
		Assert.Equal("Trade[offerrer = 0, recipient = 1, offer = TradeItems[cash = 100, property = {Elm Street, Oak Avenue}, cards = 1], request = TradeItems[cash = 0, property = {North Railway}, cards = 0]]", trade.ToString());
	}

	[Fact]
	public void CashOnlySideIsWrittenWithNoProperty()
	{
		// Even with property left unset, the text still shows empty braces.
		Assert.Equal("TradeItems[cash = 200, property = {}, cards = 0]", new TradeItems { cash = 200 }.ToString());
	}
}

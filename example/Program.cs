/*
 * Builds two players, four board spaces and one trade, then prints each player's starting figures,
 * each space's type, price and owner, and the trade's text form.
 */
using System;
using System.Collections.Generic;
using Monopoly;

// a caller's part: two players, a few spaces and a trade between them
Player ada = new Player("Ada");
Player bob = new Player("Bob");
Space go = new Space(0, SpaceType.GoSpace, "Go");
// The six rent figures are read by improvement level, so level 0 gives 2 and level 5 gives 250.
Space elm = new Space(1, SpaceType.PropertySpace, "Elm Street", 0, 60, 50, new[] { 2, 10, 30, 90, 160, 250 });
Space oak = new Space(3, SpaceType.PropertySpace, "Oak Avenue", 0, 60);
Space railway = new Space(5, SpaceType.RailroadSpace, "North Railway", 200);
foreach (Player player in new[] { ada, bob })
{
	Console.WriteLine($"{player.Name}: cash {player.Cash}, worth {player.Worth}, creditor {player.Creditor}, jail {player.JailTime}");
}
foreach (Space space in new[] { go, elm, oak, railway })
{
	Console.WriteLine($"{space.Name}: {space.Type}, price {space.Price}, owner {space.Owner}");
}
// Offerrer and recipient are plain numbers 0 and 1, not Player objects; the request side leaves
// cash and cards unset.
Trade trade = new Trade
{
	offerrer = 0,
	recipient = 1,
	offer = new TradeItems { cash = 100, property = new List<Space> { elm, oak }, cards = 1 },
	request = new TradeItems { property = new List<Space> { railway } }
};
Console.WriteLine(trade);

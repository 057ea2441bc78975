using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Monopoly
{
	public class Player
	{
		public string Name;

		public int Location;

		public int Cash;

		public int Worth;

		public int Creditor;

		public List<Space> Properties;

		public byte JailFreeCards;

		public int JailTime;

		public List<short> HousesRequested;

		public List<short> HotelsRequested;

		public Player(string name)
		{
			Cash = 1500;
			// Worth starts equal to the starting cash, because the player holds no properties yet.
			Worth = 1500;
			// -1 stands for the bank, the same convention Space.Owner uses.
			Creditor = -1;
			Properties = new List<Space>();
			JailTime = -1;
			HousesRequested = new List<short>();
			HotelsRequested = new List<short>();
			Name = name;
		}
	}

	public class Space
	{
		public short Index { get; private set; }

		public SpaceType Type { get; private set; }

		public string Name { get; private set; }

		public short District { get; private set; }

		public int Price { get; private set; }

		// cost of a building
		public int ImprovementCost { get; private set; }

		// the rent for this space based on its number of houses
		// index 0 is the rent for 0 houses, and so on
		public int[] Rent { get; private set; }

		// the player who owns this space (defaults to -1 to represent the bank)
		public int Owner { get; set; }

		// whether or not this space is mortgaged (defaults to false)
		public bool IsMortgaged { get; set; }

		// whether this space is free of interest while mortgaged (defaults to false)
		public bool NoInterest { get; set; }

		// the number of improvements on this space
		public short ImprovementLevel { get; set; }

		// creates a Go To Jail, Jail, Chance, or Community Chest space (owner is always the bank)
		public Space(short index, SpaceType type, string name)
			: this(index, type, name, -1, 0, 0, null)
		{
			// The chained constructor has already run by this point, so the check happens after
			// the fields are set; an ownable property or utility created without a price is
			// rejected here.
			if (type == SpaceType.PropertySpace || type == SpaceType.UtilitySpace)
			{
				throw new ArgumentException("A space that can be owned must have a price.", "type");
			}
		}

		// creates a public space (owner is always the bank)
		public Space(short index, SpaceType type, string name, int price)
			: this(index, type, name, -1, price, 0, null)
		{
			// This overload passes district -1, so property spaces must use a constructor that
			// takes a district.
			if (type == SpaceType.PropertySpace)
			{
				throw new ArgumentException("A property must be associated with a district.", "type");
			}
		}

		// creates a property space
		public Space(short index, SpaceType type, string name, short district, int price)
			: this(index, type, name, district, price, 0, null)
		{
		}

		// creates a full space (generally a property)
		public Space(short index, SpaceType type, string name, short district, int price, int improvementCost, int[] rent)
		{
			Index = index;
			Type = type;
			Name = name;
			District = district;
			Price = price;
			ImprovementCost = improvementCost;
			// Rent is null for spaces built through the shorter constructors; it is indexed by
			// ImprovementLevel.
			Rent = rent;

			// Every constructor reaches this line, so a new space always starts owned by the bank
			// (-1), whatever its type.
			Owner = -1;
		}
	}

	public class Trade
	{
		private Game game;

		public int offerrer;

		public int recipient;

		public TradeItems offer { set; get; }

		public TradeItems request { set; get; }

		public override string ToString()
		{
			StringBuilder stream = new StringBuilder();
			stream.Append("Trade[offerrer = ");
			stream.Append(offerrer);
			stream.Append(", recipient = ");
			stream.Append(recipient);
			stream.Append(", offer = ");
			stream.Append(offer.ToString());
			stream.Append(", request = ");
			stream.Append(request.ToString());
			stream.Append("]");
			return stream.ToString();
		}
	}

	/// <summary>
	/// As a struct, TradeItems is copied on assignment, but the copy still shares the same property
	/// list.
	/// </summary>
	public struct TradeItems
	{
		public int cash;

		public List<Space> property;

		public int cards;

		public override string ToString()
		{
			StringBuilder stream = new StringBuilder();
			stream.Append("TradeItems[cash = ");
			stream.Append(cash);
			stream.Append(", property = {");
			// a side with no property list is written as empty
			stream.Append(string.Join(", ", (property ?? []).Select(space => space.Name)));
			stream.Append("}, cards = ");
			stream.Append(cards);
			stream.Append("]");
			return stream.ToString();
		}
	}

	public enum GameType
	{
		Monopoly,
		MonopolyJunior
	}

	public enum SpaceType
	{
		PropertySpace,
		RailroadSpace,
		UtilitySpace,
		ChanceSpace,
		CommunityChestSpace,
		GoSpace,
		JailSpace,
		FreeParkingSpace,
		GoToJailSpace,
		IncomeTaxSpace,
		SuperTaxSpace
	}

	public enum TurnState
	{
		Rolling,
		Bus,
		BusTriple,
		Buying,
		Auction,
		RollingRent,
		RollingRentChance,
		IncomeTax,
		EndTurn
	}
}

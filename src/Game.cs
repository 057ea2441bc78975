/*
 * Declares an empty Game class in the Monopoly namespace.
 */
namespace Monopoly
{
	public class Game
	{
	}
}

/*
 * Event data for the navigation pad that hides the base Description with the Navigate_* texts, one
 * for each of the nine map directions.
 */
using static GeoUtility.GeoSystem.MapService.Info;

namespace Testapplication.Portability
{
	/// <summary>
	/// The direction of a NavControl event; Description is its Navigate_* text.
	/// </summary>
	public class NavigationDirectionEventArgs : AreaEventArgs
	{
		public NavigationDirectionEventArgs(MapDirection direction) : base(direction) { }

		/// <summary>
		/// Declared new, so a caller that holds the object as AreaEventArgs gets the base
		/// Description, not this one.
		/// </summary>
		public new string Description {
			get {
				switch (this.Direction) {
					case MapDirection.North: return PortabilityResources.Navigate_North;
					case MapDirection.NorthEast: return PortabilityResources.Navigate_NorthEast;
					case MapDirection.East: return PortabilityResources.Navigate_East;
					case MapDirection.SouthEast: return PortabilityResources.Navigate_SouthEast;
					case MapDirection.South: return PortabilityResources.Navigate_South;
					case MapDirection.SouthWest: return PortabilityResources.Navigate_SouthWest;
					case MapDirection.West: return PortabilityResources.Navigate_West;
					case MapDirection.NorthWest: return PortabilityResources.Navigate_NorthWest;
					case MapDirection.Home: return PortabilityResources.Navigate_Home;
					// Any other direction yields an empty text.
					default: return "";
				}
			}
		}
	}
}

/*
 * Event data that carries one map direction and turns it into a localized label. The direction can
 * be given at construction or set later, and Description reads it afresh on each call.
 */
using System;
using static GeoUtility.GeoSystem.MapService.Info;

namespace Testapplication.Portability
{
	public class AreaEventArgs: EventArgs
	{

  	/// <summary>
  	/// Defaults to Home, so the parameterless constructor yields the Home label.
  	/// </summary>
  	private MapDirection _direction = MapDirection.Home;

		public AreaEventArgs(){}

		public AreaEventArgs(MapDirection direction){
			_direction = direction;
		}

		public  MapDirection Direction{
			get { return _direction; }
			set { _direction = value; }
		}

		/// <summary>
		/// Compares the direction against nine values in turn and returns the matching resource
		/// string; for example, NorthEast returns Area_NorthEast.
		/// </summary>
		public string Description {
			get {
				if ( _direction == MapDirection.North ) {
					return Testapplication.Portability.PortabilityResources.Area_North;
				}
				if ( _direction == MapDirection.NorthEast ) {
					return Testapplication.Portability.PortabilityResources.Area_NorthEast;
				}
				if ( _direction == MapDirection.East ) {
					return Testapplication.Portability.PortabilityResources.Area_East;
				}
				if ( _direction == MapDirection.SouthEast ) {
					return Testapplication.Portability.PortabilityResources.Area_SouthEast;
				}
				if ( _direction == MapDirection.South ) {
					return Testapplication.Portability.PortabilityResources.Area_South;
				}
				if ( _direction == MapDirection.SouthWest ) {
					return Testapplication.Portability.PortabilityResources.Area_SouthWest;
				}
				if ( _direction == MapDirection.West ) {
					return Testapplication.Portability.PortabilityResources.Area_West;
				}
				if ( _direction == MapDirection.NorthWest ) {
					return Testapplication.Portability.PortabilityResources.Area_NorthWest;
				}
				if ( _direction == MapDirection.Home ) {
					return Testapplication.Portability.PortabilityResources.Area_Home;
				}
				
				// Reached only when none of the nine checks match, so an empty string is returned
				// instead of null.
				return "";
			}

		}
	}
}

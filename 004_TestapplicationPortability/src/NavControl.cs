/*
 * Passes on the inherited AreaControl pad's click, mouse enter and mouse leave events as
 * NavigationDirection events. Each direction is wrapped in NavigationDirectionEventArgs, so
 * subscribers read the Navigate_* description. The constructor shrinks the control and subscribes
 * to its own base events. Each handler raises its event only when something has subscribed to it.
 */
using System;
using System.Drawing;

namespace Testapplication.Portability
{
	/// <summary>
	/// The navigation pad of the Navigate pane: the nine-direction AreaControl shrunk to 67 x 67,
	/// whose events carry the Navigate_* texts.
	/// </summary>
	public class NavControl : AreaControl
	{
		public NavControl()
		{
			// Scales the pad and its children by 67/105 (about 0.64), so 105 pixels become 67.
			this.Scale(new SizeF(67F / 105F, 67F / 105F));
			this.EnvItemClicked += new EnvItemClickedEventHandler(this.Area_EnvItemClicked);
			this.EnvItemMouseEnter += new EnvItemMouseEnterEventHandler(this.Area_EnvItemMouseEnter);
			this.EnvItemMouseLeave += new EnvItemMouseLeaveEventHandler(this.Area_EnvItemMouseLeave);
		}

		public delegate void NavigationDirectionClickedEventHandler(object sender, NavigationDirectionEventArgs e);
		public event NavigationDirectionClickedEventHandler NavigationDirectionClicked;

		public delegate void NavigationDirectionMouseEnterEventHandler(object sender, NavigationDirectionEventArgs e);
		public event NavigationDirectionMouseEnterEventHandler NavigationDirectionMouseEnter;

		public delegate void NavigationDirectionMouseLeaveEventHandler(object sender, NavigationDirectionEventArgs e);
		public event NavigationDirectionMouseLeaveEventHandler NavigationDirectionMouseLeave;

		/// <summary>
		/// Set by the designer; the pad itself does not read it.
		/// </summary>
		public bool ImageLoaded { get; set; }

		private void Area_EnvItemClicked(object sender, AreaEventArgs e)
		{
			// The event is null when nobody has subscribed; the check keeps the raise from
			// throwing.
			if (this.NavigationDirectionClicked != null)
			{
				// The sender is this pad, not the base sender; the direction is passed on
				// unchanged.
				this.NavigationDirectionClicked(this, new NavigationDirectionEventArgs(e.Direction));
			}
		}

		private void Area_EnvItemMouseEnter(object sender, AreaEventArgs e)
		{
			if (this.NavigationDirectionMouseEnter != null)
			{
				this.NavigationDirectionMouseEnter(this, new NavigationDirectionEventArgs(e.Direction));
			}
		}

		private void Area_EnvItemMouseLeave(object sender, AreaEventArgs e)
		{
			if (this.NavigationDirectionMouseLeave != null)
			{
				this.NavigationDirectionMouseLeave(this, new NavigationDirectionEventArgs(e.Direction));
			}
		}
	}
}

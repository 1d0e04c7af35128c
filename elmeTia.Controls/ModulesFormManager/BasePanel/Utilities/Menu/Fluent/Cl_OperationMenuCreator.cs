/*
 * Builds a panel's operation menu through a fluent chain: AddGroup returns a group builder,
 * AddItem on it returns an item builder, and EndCreateItem and EndCreateGroup step back to the
 * group and then to the creator. Each group and item joins its list as soon as it is created, so
 * GetOperationMenu sees it even if the chain never calls the End methods. The same objects act as
 * builders and as the I_PanelMenuGroup and I_PanelMenuItem values of the finished menu.
 */
using System;
using System.Collections.Generic;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu.Fluent
{
	public interface I_GroupCreator
	{
		I_ItemCreator AddItem(string vrpCaption);
		Cl_OperationMenuCreator EndCreateGroup();
	}

	public interface I_ItemCreator
	{
		I_ItemCreator SetClickAction(Action vrpAction);
		I_ItemCreator SetIcon(System.Drawing.Image vrpIcon);
		I_GroupCreator EndCreateItem();
	}

	/// <summary>
	/// Builds a panel's operation menu: groups of items, each with a caption, an icon and an action.
	/// </summary>
	public class Cl_OperationMenuCreator
	{
		private readonly List<I_PanelMenuGroup> vrcGroups = new List<I_PanelMenuGroup>();

		/// <summary>
		/// Example:
		/// AddGroup("Edit").AddItem("Copy").SetClickAction(a).EndCreateItem().EndCreateGroup()
		/// leaves one group "Edit" holding one item "Copy" and returns this creator, ready for the
		/// next AddGroup.
		/// </summary>
		public I_GroupCreator AddGroup(string vrpCaption)
		{
			Cl_Group vrlGroup = new Cl_Group(this, vrpCaption);
			vrcGroups.Add(vrlGroup);
			return vrlGroup;
		}

		public IEnumerable<I_PanelMenuGroup> GetOperationMenu()
		{
			// Returns the live list rather than a copy, so groups added after this call also
			// appear in the result.
			return vrcGroups;
		}

		private class Cl_Group : I_PanelMenuGroup, I_GroupCreator
		{
			private readonly Cl_OperationMenuCreator vrcCreator;
			private readonly List<I_PanelMenuItem> vrcItems = new List<I_PanelMenuItem>();

			public Cl_Group(Cl_OperationMenuCreator vrpCreator, string vrpCaption)
			{
				vrcCreator = vrpCreator;
				Caption = vrpCaption;
			}

			public string Caption { get; private set; }

			public IEnumerable<I_PanelMenuItem> Items
			{
				get { return vrcItems; }
			}

			public I_ItemCreator AddItem(string vrpCaption)
			{
				Cl_Item vrlItem = new Cl_Item(this, vrpCaption);
				vrcItems.Add(vrlItem);
				return vrlItem;
			}

			public Cl_OperationMenuCreator EndCreateGroup()
			{
				return vrcCreator;
			}
		}

		private class Cl_Item : I_PanelMenuItem, I_ItemCreator
		{
			private readonly I_GroupCreator vrcGroup;

			public Cl_Item(I_GroupCreator vrpGroup, string vrpCaption)
			{
				vrcGroup = vrpGroup;
				Caption = vrpCaption;
			}

			public string Caption { get; private set; }

			public System.Drawing.Image Icon { get; private set; }

			public Action ClickAction { get; private set; }

			public I_ItemCreator SetClickAction(Action vrpAction)
			{
				ClickAction = vrpAction;
				return this;
			}

			public I_ItemCreator SetIcon(System.Drawing.Image vrpIcon)
			{
				Icon = vrpIcon;
				return this;
			}

			public I_GroupCreator EndCreateItem()
			{
				return vrcGroup;
			}
		}
	}
}

/*
 * Picks a seasonal skin by testing holiday checks in a fixed order and applying the first match.
 * If none match, the choice is left to a wrapped default skin setter. Enum values are turned into
 * skin name strings here, but the wrapped setter is what applies every skin.
 */
namespace elmeTia.Utilities.Initializer
  {
  public class Cl_HolidaySkinSetter : I_BaseSkinSetter
    {
    private Cl_DefaultSkinSetter vrcSkinSetter;

    public Cl_HolidaySkinSetter()
      {
      this.vrcSkinSetter = new Cl_DefaultSkinSetter();
      }

    public void SetDefaultSkin()
      {
      var vrlHolidayChecker = new Cl_HolidayChecker();
      // The checks run in this order, so when more than one is true the earlier one wins; the
      // Halloween check takes priority over all others.
      if (vrlHolidayChecker.IsHaloween())
        {
        this.SetSkin(E_DevExpressSkin.Pumpkin);
        }
      else if (vrlHolidayChecker.IsChristmas())
        {
        this.SetSkin(E_DevExpressSkin.Xmas);
        }
      else if (vrlHolidayChecker.IsSummer())
        {
        this.SetSkin(E_DevExpressSkin.Summer);
        }
      else if (vrlHolidayChecker.IsSpring())
        {
        this.SetSkin(E_DevExpressSkin.Spring);
        }
      else if (vrlHolidayChecker.IsValentinesDay())
        {
        this.SetSkin(E_DevExpressSkin.Valentine);
        }
      else
        {
        this.vrcSkinSetter.SetDefaultSkin();
        }
      }

    public void SetSkin(string vrpSkinName)
      {
      this.vrcSkinSetter.SetSkin(vrpSkinName);
      }

    /// <summary>
    /// Maps the enum to a skin name and passes it to the public string overload. Any unlisted value
    /// falls back to "Blue", just like the Blue case.
    /// </summary>
    private void SetSkin(E_DevExpressSkin vrpSkin)
      {
      switch (vrpSkin)
        {
        case E_DevExpressSkin.Blue:
          this.SetSkin("Blue");
          break;
        case E_DevExpressSkin.Valentine:
          this.SetSkin("Valentine");
          break;
        case E_DevExpressSkin.Xmas:
          this.SetSkin("Xmas 2008 Blue");
          break;
        case E_DevExpressSkin.Pumpkin:
          this.SetSkin("Pumpkin");
          break;
        case E_DevExpressSkin.Spring:
          this.SetSkin("Springtime");
          break;
        case E_DevExpressSkin.Summer:
          this.SetSkin("Summer 2008");
          break;
        default:
          this.SetSkin("Blue");
          break;
        }
      }
    }
  }

/*
 * Theme whose constructor overrides chosen light and dark palette entries; every entry not
 * assigned here keeps MudTheme's default.
 */
using MudBlazor;

namespace Paralegal.Shared
{
    public class CustomTheme : MudTheme
    {
        public CustomTheme()
        {
            PaletteLight.Primary = new("#245740");
            PaletteLight.Secondary = new("#7D5E34");
            PaletteLight.Tertiary = new("#6F2E43");
            // Reuses the Primary value just assigned, so it must stay after that line.
            PaletteLight.AppbarBackground = PaletteLight.Primary;
            PaletteLight.AppbarText = Colors.Gray.Lighten5;
            PaletteLight.TextPrimary = Colors.Gray.Darken4;
            PaletteLight.DrawerIcon = Colors.Gray.Lighten5;
            PaletteLight.Warning = Colors.DeepOrange.Darken2;
            PaletteDark.Primary = new("#3C725A");
            PaletteDark.Secondary = new("#A58357");
            PaletteDark.Tertiary = new("#934D63");
            PaletteDark.AppbarBackground = PaletteDark.Primary;
            // Copies the light app bar text colour set above, so both modes share it and this line
            // must follow that assignment.
            PaletteDark.AppbarText = PaletteLight.AppbarText;
            PaletteDark.TextPrimary = Colors.Gray.Lighten4;
            PaletteDark.TextSecondary = Colors.Gray.Lighten4;
            PaletteDark.PrimaryContrastText = Colors.Gray.Lighten4;
        }
	}
}

// A theme's settings file (Resources/<Name>.speedspelltheme/ThemeSettings.xml). No script reads a
// setting yet, so it has none.
public class Theme
{
}

/*
 * InputButton draws its key hint only for the Small and Normal layouts.
 */
namespace QualeTro.Controls
{
    public enum LayoutSize { Desktop, Small, Normal }
}

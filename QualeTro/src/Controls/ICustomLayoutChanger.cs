/*
 * Lets a control carry out its own layout change when PerformLayoutChange is called.
 */
namespace QualeTro.Controls
{
    public interface ICustomLayoutChanger
    {
        void PerformLayoutChange();
    }
}

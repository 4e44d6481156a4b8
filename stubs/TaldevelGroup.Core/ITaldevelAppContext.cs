// Stand-in for the maker's TaldevelGroup.Core package, which no registry serves.
// It holds only what this project uses: the app context interface, through which no member is called.
namespace TaldevelGroup.Core
{
    public interface ITaldevelAppContext
    {
    }
}

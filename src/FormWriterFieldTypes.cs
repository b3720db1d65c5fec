// FormWriter's field types that nothing here uses: each declared with nothing more than the build needs.
namespace AccessDb
{
    // Only the type of FormWriter.mydb, so that the build finds it.
    public class AccessDbClass { }
}

namespace VirtualDeskTop.Utility
{
    // Only the type of FormWriter.vdtHelper, so that the build finds it.
    class VirtualDeskTopHelper { }
}

namespace WindowsApplication2
{
    // Only the type of FormWriter.myTopMost, so that the build finds it.
    class FormTop { }

    // Only the type of FormWriter.frmBlackDesk, so that the build finds it.
    class FormBlackDesk { }
}

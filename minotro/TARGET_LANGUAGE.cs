using System.Windows.Forms;

namespace minotro
{
    /// <summary>
    /// Members get implicit values 0 to 3, so reordering changes them.
    /// </summary>
    public enum TARGET_LANGUAGE {
        ChineseS,
        English,
        Japanese,
        ChineseM
    }

}

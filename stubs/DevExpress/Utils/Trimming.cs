// Stand-in for DevExpress (not the vendor's code), written for this project: text trimming option.

namespace DevExpress.Utils;

public enum Trimming
{
    Default,
    None,
    Character,
    Word,
    EllipsisCharacter,
    EllipsisWord,
    EllipsisPath
}

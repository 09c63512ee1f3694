// Stand-in for DevExpress (not the vendor's code), written for this project: kind of page transition.

namespace DevExpress.Utils.Animation;

public enum Transitions
{
    None,
    Fade,
    Dissolve,
    Push,
    SlideFade,
    Cover,
    Shape,
    Clock,
    Comb
}

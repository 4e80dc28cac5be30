/// <summary>
/// Carries the animation name that Play.cs hands to playAnimation.
/// </summary>
public class PercentView {
    public string name;
}

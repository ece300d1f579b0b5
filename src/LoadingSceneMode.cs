/// <summary>
/// Names four loading modes; Default is first, so it is the zero value.
/// </summary>
public enum LoadingSceneMode
{
    Default,
    ClientOnly,
    ServerOnly,
    Both
}

/*
 * Maps named browser modes to integer codes, each one distinct.
 */
namespace quariVio
{
    public enum IE
    {
        IE10 = 10000,
        IE10StandardsMode = 10001,
        IE7 = 7000,
        IE8 = 8000,
        IE8StandardsMode = 0x22b8,
        IE9 = 0x2328,
        IE9StandardsMode = 0x270f,
    }
}

/*
 * Enums for bloom HDR handling and for a basic or complex settings mode.
 */
namespace UnityStandardAssets.ImageEffects
{
    public enum HDRBloomMode
    {
        Auto = 0,
        On = 1,
        Off = 2,
    }

    public enum TweakMode34
    {
        Basic = 0,
        Complex = 1,
    }
}

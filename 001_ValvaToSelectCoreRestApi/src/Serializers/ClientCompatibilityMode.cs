/*
 * Lists the client compatibility modes. None is zero, so an unset field holds None.
 */
namespace ValvaTo.Select.Core.RestApi.Serializers
{
    public enum ClientCompatibilityMode
    {
        None,
        MicrosoftV6
    }
}

/*
 * Declares callbacks reporting completion with an integer and string, or an error string.
 */
namespace SDK.Common{
    interface ISDKListener
    {
        void onFinish(int intfinish, string str);
        void onError(string str);
    }
}

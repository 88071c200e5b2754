/*
 * Declares callbacks for ad loading, errors and dismissal, each receiving a string parameter.
 */
namespace SDK.Common{
    interface IAdListener{
        void onLoaded(string param);
        void onError(string param, string error);
        void onDismissed(string param);
    }
}

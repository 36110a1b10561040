// Stands in for DevExpress (DevExpress.Utils.Localization): own code written from the callers.
namespace DevExpress.Utils.Localization
{
    // Base of the localizers: a subclass overrides GetLocalizedString; the base text is the id's name.
    public abstract class XtraLocalizer<T> where T : struct
    {
        public static XtraLocalizer<T> Active { get; set; }
        public virtual string Language => "English";
        public virtual string GetLocalizedString(T id) => id.ToString();
        public static string GetString(T id) => Active != null ? Active.GetLocalizedString(id) : id.ToString();
    }
}

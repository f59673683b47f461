/*
 * Holds a country read from content, or the shared AnyCountry choice; both go through the private
 * constructor.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    /// <summary>A country a clan can name. AnyCountry is the choice of no country in particular.</summary>
    public class CountryContentModel
    {
        /// <summary>
        /// Built once and shared; it has no country code, so code that uses CountryCode must handle
        /// null.
        /// </summary>
        public static readonly CountryContentModel AnyCountry = new CountryContentModel(0, null, "any_country");

        public CountryContentModel(CountryProto msg) : this(msg.id, msg.countryCode, msg.translationId)
        {
        }

        private CountryContentModel(int id, string countryCode, string translationId)
        {
            Id = id;
            CountryCode = countryCode;
            TranslationId = translationId;
        }

        public int Id { get; private set; }

        /// <summary>
        /// Compares by Id, not by reference, so any instance whose id equals AnyCountry's counts as
        /// no country.
        /// </summary>
        public bool IsAnyCountry { get { return Id == AnyCountry.Id; } }
        public string CountryCode { get; private set; }
        public string TranslationId { get; private set; }
    }
}

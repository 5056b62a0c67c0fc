using System.Collections.Generic;
using System.Linq;

namespace K3Daten
{
    public static class ParticipantsExtensions
    {
        /// <summary>The contact the person refers to (company or parent), else null.</summary>
        public static tblTeilnehmer GetSuperiorOrParent(tblTeilnehmer teilnehmer)
        {
            return teilnehmer?.GetSuperiorOrParent();
        }

        /// <summary>The content of the person's first contact detail of that kind (any case), else "".</summary>
        public static string GetContactMethodByNameOfGivenTeilnehmer(tblTeilnehmer teilnehmer, string methodName)
        {
            return teilnehmer?.GetContactMethodByNameOfGivenTeilnehmer(methodName) ?? string.Empty;
        }

        /// <summary>The e-mail address of the contact the person refers to, else "".</summary>
        public static string GetSuperiorEMailByNMRelationsTable(tblTeilnehmer teilnehmer)
        {
            return teilnehmer?.GetSuperiorEMailByNMRelationsTable() ?? string.Empty;
        }

        /// <summary>Copies the name and city of the contact the person refers to (ParentNameIfSet, ParentCityIfSet); empties them when there is none (not saved here).</summary>
        public static void SetRelationTextToTblTeilnehmer(tblTeilnehmer teilnehmer)
        {
            if (teilnehmer == null) return;
            tblTeilnehmer uebergeordnet = teilnehmer.GetSuperiorOrParent();
            teilnehmer.ParentNameIfSet = uebergeordnet?.DisplayName ?? string.Empty;
            teilnehmer.ParentCityIfSet = uebergeordnet?.getCity ?? string.Empty;
            if (uebergeordnet == null) teilnehmer.RelationToParent = string.Empty;
        }

        /// <summary>
        /// Numbers the person's contact details (Order) in the order the settings give the
        /// contact methods; methods the settings do not list come after, in their old order.
        /// </summary>
        public static void SetContactDetailsOrderFromConfig(tblTeilnehmer teilnehmer)
        {
            if (teilnehmer == null) return;
            List<KursOrganizer.classes.ContactOrdering> reihenfolge = MITETOR.classes.publicProperties.Instance().ContactsOrdering.Configuration;
            int rang(tblContactDetails d)
            {
                KursOrganizer.classes.ContactOrdering eintrag = reihenfolge.FirstOrDefault(o => o.MethodName == d.methodName);
                return eintrag == null ? int.MaxValue : eintrag.OrderNumber;
            }
            int nummer = 1;
            foreach (tblContactDetails detail in teilnehmer.TeilnehmerKontaktDetails.OrderBy(rang).ThenBy(d => d.Order).ToList())
            {
                if (detail.Order != nummer)
                {
                    detail.Order = nummer;
                    detail.Save();
                }
                nummer++;
            }
        }
    }
}

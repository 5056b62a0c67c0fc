/*
 * Mutable holder pairing a participant with gIndex, an override flag and the gIndexRepGuid string.
 */
namespace MITETOR.ParticipantsExtensions
{
	public class groupindexSetter
	{
		public K3Daten.tblTeilnehmer teilnehmer { get; set; }
		public int gIndex { get; set; }
		public bool overrideGIndex { get; set; }
		public string gIndexRepGuid { get; set; }
	}
}

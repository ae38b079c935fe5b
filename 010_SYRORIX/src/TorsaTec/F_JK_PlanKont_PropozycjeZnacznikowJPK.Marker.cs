/*
 * Declares the form's private record types for proposed markers: markers with a display path,
 * scored candidates, reference patterns with per-code votes, and historical accounts grouped by
 * account and by name. A helper returns the list's model row at a given index.
 */
using BrightIdeasSoftware;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TorsaTec
{
    public partial class F_JK_PlanKont_PropozycjeZnacznikowJPK : Form
    {
        private DataRowView GetRowAt(Int32 index)
        {
            // The cast throws InvalidCastException if the model object at this index is not a
            // DataRowView.
            return (DataRowView)fdlv.GetModelObject(index);
        }

        private sealed record AccountChoice(string Account, string Code);

        private sealed record Marker(string Code, string Name, string Subtype)
        {
            public string Path
            {
                get
                {
                    // For example, Subtype "A" and Name "B" give "A / B". A blank or whitespace
                    // subtype gives just the name.
                    return string.IsNullOrWhiteSpace(Subtype) ? Name : Subtype + " / " + Name;
                }
            }
        }

        /// <summary>
        /// The three string properties show the marker code, the marker path and the confidence as
        /// text, so Confidence 85 reads "85%".
        /// </summary>
        private sealed record Candidate(Marker Marker, int Confidence, int Points, bool UniqueExact, int ReferenceSamples = 0)
        {
            public string Znacznik
            {
                get
                {
                    return Marker.Code;
                }
            }

            public string Nazwa
            {
                get
                {
                    return Marker.Path;
                }
            }

            public string Pewnosc
            {
                get
                {
                    return $"{Confidence}%";
                }
            }
        }

        private sealed record ReferenceVote(string Code, int Samples);

        private sealed record ReferencePattern(string NumberPrefix, string[] Terms, ReferenceVote[] Votes);

        private sealed record ReferenceScore(int Confidence, int Samples);

        private sealed record HistoricalAccount(string Account, string Name, string Code);
        private sealed partial record HistoricalIndex(ILookup<string, HistoricalAccount> ByAccount, ILookup<string, HistoricalAccount> ByName);
    }
}

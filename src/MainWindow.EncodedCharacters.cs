/*
 * Rewrites a block of text through fixed sequences of literal substring replacements, with every
 * pattern, replacement and marker string fetched from an integer-keyed lookup delegate instead of
 * written inline. stringdecoder is the entry point: it passes its argument to
 * ReplaceEncodedCharacters by reference and returns whatever that method leaves in the variable.
 * ReplaceEncodedCharacters first probes the text for marker strings to choose one of two
 * replacement tables, then applies that table's Replace calls one after another, each working on
 * the previous call's output. Text matching neither branch's markers comes back unchanged, and any
 * exception ends the rewrite with the text as it stood at that moment.
 */
using System;
using System.Windows.Forms;

namespace PSTConverterWizard
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Returns the rewritten text, or, if an exception was swallowed, the text as it stood when
        /// that exception was raised. A null argument makes the first IndexOf call throw, the empty
        /// catch absorbs it, and null is returned.
        /// </summary>
        private string stringdecoder(string content)
        {
            // Because of ref, each reassignment inside the callee lands directly in this local, so
            // no separate return value is needed.
            ReplaceEncodedCharacters(ref content);
            return content;
        }

        /// <summary>
        /// Works on the caller's variable in place: every Replace returns a new string and the
        /// assignment stores it back, so the variable holds the latest stage of the rewrite. Order
        /// matters throughout, since a later pattern also matches text produced by an earlier
        /// replacement, while an earlier pattern never sees text a later one produces.
        /// </summary>
        private void ReplaceEncodedCharacters(ref string content)
        {
            // Keys recur across both tables; the second table's replacements reuse many of the
            // first table's replacement keys, and some replacement keys match marker or pattern
            // keys, which ties those spots together.
            Func<int, string> text = A.c60de3999c3b4347e87bfea858a25d911.c25850c7d66ee9021ddb34a75e320f563;
            // The try covers the whole rewrite, so an exception from the lookup or from a string
            // call stops processing silently; replacements already stored through the ref
            // parameter stay, so a failure midway leaves partly rewritten text.
            try
            {
                // Branch selection: this test is ordinal and case-insensitive and succeeds if
                // either of two markers occurs anywhere. Once it succeeds, the second table is
                // never reached, even if the inner check below fails, in which case the text is
                // returned untouched.
                if (content.IndexOf(text(38585), 0, StringComparison.OrdinalIgnoreCase) >= 0 || content.IndexOf(text(38606), 0, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // Second gate for the first table. Unlike the outer test, this IndexOf
                    // overload compares case-sensitively using the current culture, so the marker
                    // must match in case.
                    if (content.IndexOf(text(38617), 0) >= 0)
                    {
                        // First table: a hundred sequential literal replacements. Replace with two
                        // strings is ordinal and case-sensitive and substitutes every
                        // non-overlapping occurrence, scanning left to right; a pattern absent
                        // from the text leaves it as it is.
                        content = content.Replace(text(38620), "");
                        content = content.Replace(text(38633), text(38646));
                        content = content.Replace(text(38649), text(38662));
                        content = content.Replace(text(38665), text(38678));
                        content = content.Replace(text(38681), text(38694));
                        content = content.Replace(text(38697), text(38710));
                        content = content.Replace(text(38713), text(38726));
                        content = content.Replace(text(38729), text(38742));
                        content = content.Replace(text(38745), text(38758));
                        content = content.Replace(text(38761), text(38774));
                        content = content.Replace(text(38777), text(38790));
                        content = content.Replace(text(38793), text(38806));
                        content = content.Replace(text(38809), text(38822));
                        // Replacing with the empty string deletes every occurrence, which can join
                        // the surrounding text into a new match for a later pattern in this
                        // sequence.
                        content = content.Replace(text(38825), "");
                        content = content.Replace(text(38838), text(38851));
                        content = content.Replace(text(38854), text(38867));
                        content = content.Replace(text(38870), text(38883));
                        content = content.Replace(text(38886), text(38899));
                        content = content.Replace(text(38902), text(38915));
                        content = content.Replace(text(38918), text(38931));
                        content = content.Replace(text(38934), text(38947));
                        content = content.Replace(text(38950), text(38963));
                        content = content.Replace(text(38966), text(38979));
                        content = content.Replace(text(38982), text(38995));
                        content = content.Replace(text(38998), text(39011));
                        content = content.Replace(text(39014), text(39027));
                        content = content.Replace(text(39030), text(39043));
                        content = content.Replace(text(39046), text(39059));
                        content = content.Replace(text(39062), text(39075));
                        content = content.Replace(text(39078), text(39091));
                        content = content.Replace(text(39094), text(39107));
                        content = content.Replace(text(39110), text(39123));
                        content = content.Replace(text(39126), text(39139));
                        content = content.Replace(text(39142), text(39155));
                        content = content.Replace(text(39158), text(39171));
                        content = content.Replace(text(39174), text(39187));
                        content = content.Replace(text(39190), text(39203));
                        content = content.Replace(text(39206), text(39219));
                        content = content.Replace(text(39222), text(39235));
                        content = content.Replace(text(39238), text(39251));
                        content = content.Replace(text(39254), text(39267));
                        content = content.Replace(text(39270), text(39283));
                        content = content.Replace(text(39286), text(39299));
                        content = content.Replace(text(39302), text(39315));
                        content = content.Replace(text(39318), text(39331));
                        content = content.Replace(text(39334), text(39347));
                        content = content.Replace(text(39350), text(39363));
                        content = content.Replace(text(39366), text(39379));
                        content = content.Replace(text(39382), text(39395));
                        content = content.Replace(text(39398), text(39411));
                        content = content.Replace(text(39414), text(39427));
                        content = content.Replace(text(39430), text(39443));
                        content = content.Replace(text(39446), text(39459));
                        content = content.Replace(text(39462), text(39475));
                        content = content.Replace(text(39478), text(39491));
                        content = content.Replace(text(39494), "");
                        content = content.Replace(text(39507), text(39520));
                        content = content.Replace(text(39523), text(39536));
                        content = content.Replace(text(39539), text(39552));
                        content = content.Replace(text(39555), text(39568));
                        content = content.Replace(text(39571), text(39584));
                        content = content.Replace(text(39587), text(39600));
                        content = content.Replace(text(39603), text(39616));
                        content = content.Replace(text(39619), text(39632));
                        content = content.Replace(text(39635), text(39648));
                        content = content.Replace(text(39651), text(39664));
                        content = content.Replace(text(39667), text(39680));
                        content = content.Replace(text(39683), text(39696));
                        content = content.Replace(text(39699), text(39712));
                        content = content.Replace(text(39715), text(39728));
                        content = content.Replace(text(39731), text(39744));
                        content = content.Replace(text(39747), text(39760));
                        content = content.Replace(text(39763), text(39776));
                        content = content.Replace(text(39779), text(39792));
                        content = content.Replace(text(39795), text(39808));
                        content = content.Replace(text(39811), text(39824));
                        content = content.Replace(text(39827), text(39840));
                        content = content.Replace(text(39843), text(39856));
                        content = content.Replace(text(39859), text(39872));
                        content = content.Replace(text(39875), text(39888));
                        content = content.Replace(text(39891), text(39904));
                        content = content.Replace(text(39907), text(39920));
                        content = content.Replace(text(39923), text(39936));
                        content = content.Replace(text(39939), text(39952));
                        content = content.Replace(text(39955), text(39968));
                        content = content.Replace(text(39971), text(39984));
                        content = content.Replace(text(39987), text(40000));
                        content = content.Replace(text(40003), text(40016));
                        content = content.Replace(text(40019), text(40032));
                        content = content.Replace(text(40035), text(40048));
                        content = content.Replace(text(40051), text(40064));
                        content = content.Replace(text(40067), text(40080));
                        content = content.Replace(text(40083), text(40096));
                        content = content.Replace(text(40099), text(40112));
                        content = content.Replace(text(40115), text(40128));
                        content = content.Replace(text(40131), text(40144));
                        content = content.Replace(text(40147), text(40166));
                        content = content.Replace(text(40169), "");
                        // Deletes every occurrence of this key's string; the second table writes
                        // this same key as a replacement in its first step and again later, so
                        // what that table produces there is exactly what this line removes
                        // whenever the first table runs.
                        content = content.Replace(text(40188), "");
                        // Last step of the first table, so its pattern is matched against text
                        // already changed by all earlier steps, and its result is never revisited
                        // by them. Its pattern key is also written as a replacement by the second
                        // table.
                        content = content.Replace(text(5561), text(27116));
                    }
                }
                else if (content.IndexOf(text(34091), 0) >= 0)
                {
                    // Second table, reached only when neither outer marker was found but this
                    // third marker is present, compared case-sensitively with the current culture.
                    // Many of its steps use the first table's replacement keys, so the two tables
                    // map different inputs onto shared output strings.
                    content = content.Replace(text(40191), text(40188));
                    content = content.Replace(text(40202), text(39411));
                    content = content.Replace(text(40213), text(39427));
                    content = content.Replace(text(40224), text(39443));
                    content = content.Replace(text(40235), text(39459));
                    content = content.Replace(text(40246), text(39475));
                    content = content.Replace(text(40257), text(39491));
                    content = content.Replace(text(40268), text(39520));
                    content = content.Replace(text(40279), text(39536));
                    content = content.Replace(text(40290), text(39552));
                    content = content.Replace(text(40301), text(39568));
                    content = content.Replace(text(40312), text(39584));
                    // Deletion step with the same effect as in the first table: every occurrence
                    // disappears and neighbouring text may form new matches for later steps.
                    content = content.Replace(text(40323), "");
                    content = content.Replace(text(40334), text(39648));
                    content = content.Replace(text(40345), text(39664));
                    content = content.Replace(text(40356), text(39680));
                    content = content.Replace(text(40367), text(39696));
                    content = content.Replace(text(40378), text(39712));
                    content = content.Replace(text(40389), text(39728));
                    content = content.Replace(text(40400), "");
                    content = content.Replace(text(40411), text(39760));
                    content = content.Replace(text(40422), text(39776));
                    content = content.Replace(text(40433), text(39283));
                    content = content.Replace(text(40444), text(39792));
                    content = content.Replace(text(40455), text(39808));
                    content = content.Replace(text(40466), text(39824));
                    content = content.Replace(text(40477), text(39840));
                    content = content.Replace(text(40488), text(39856));
                    content = content.Replace(text(40499), text(39872));
                    content = content.Replace(text(40510), text(39888));
                    content = content.Replace(text(40521), text(40188));
                    content = content.Replace(text(40532), text(39920));
                    content = content.Replace(text(40543), text(39936));
                    content = content.Replace(text(40554), text(39952));
                    content = content.Replace(text(40565), text(39968));
                    content = content.Replace(text(40576), text(39984));
                    content = content.Replace(text(40587), text(40000));
                    content = content.Replace(text(40598), "");
                    content = content.Replace(text(40609), text(40032));
                    content = content.Replace(text(40620), text(40048));
                    content = content.Replace(text(40631), text(40064));
                    content = content.Replace(text(40642), text(40080));
                    content = content.Replace(text(40653), text(40096));
                    content = content.Replace(text(40664), text(40144));
                    // A run of consecutive deletions; since each works on the previous result, a
                    // pattern that only appears after an earlier deletion joins two fragments is
                    // still removed.
                    content = content.Replace(text(40675), "");
                    content = content.Replace(text(40686), "");
                    content = content.Replace(text(40697), "");
                    content = content.Replace(text(40708), "");
                    content = content.Replace(text(40719), "");
                    content = content.Replace(text(40730), "");
                    content = content.Replace(text(40741), "");
                    content = content.Replace(text(40752), text(38790));
                    content = content.Replace(text(40763), "");
                    content = content.Replace(text(40774), "");
                    content = content.Replace(text(40785), text(15261));
                    content = content.Replace(text(40796), "");
                    content = content.Replace(text(40807), "");
                    content = content.Replace(text(40818), "");
                    content = content.Replace(text(40829), "");
                    content = content.Replace(text(40840), "");
                    content = content.Replace(text(40851), "");
                    content = content.Replace(text(40862), "");
                    content = content.Replace(text(40873), "");
                    content = content.Replace(text(40884), "");
                    content = content.Replace(text(40895), text(39043));
                    content = content.Replace(text(40906), "");
                    content = content.Replace(text(40917), "");
                    content = content.Replace(text(40928), "");
                    // From here the replacement keys mostly differ from the first table's, and
                    // several equal keys used elsewhere as patterns or markers, which makes their
                    // position in this sequence significant.
                    content = content.Replace(text(40939), text(40950));
                    content = content.Replace(text(40953), text(5602));
                    content = content.Replace(text(40964), text(40975));
                    content = content.Replace(text(40978), text(40989));
                    // The replacement here uses the key that the first table's final step searches
                    // for.
                    content = content.Replace(text(40992), text(5561));
                    content = content.Replace(text(41003), text(41014));
                    content = content.Replace(text(41019), text(41030));
                    content = content.Replace(text(41033), text(33856));
                    content = content.Replace(text(41044), text(41055));
                    content = content.Replace(text(41058), text(41069));
                    content = content.Replace(text(41072), text(41083));
                    // Writes the string for the marker key that selected this branch; new
                    // occurrences do not change the branch already chosen during this call.
                    content = content.Replace(text(41086), text(34091));
                    content = content.Replace(text(41097), text(36444));
                    content = content.Replace(text(41108), text(33865));
                    content = content.Replace(text(41119), text(33859));
                    // Writes the string for the first table's inner marker key; branch selection
                    // happened before any replacement, so this does not send the text through the
                    // first table in this call, though a later call on the result could choose
                    // differently.
                    content = content.Replace(text(41130), text(38617));
                    content = content.Replace(text(41141), text(33862));
                    content = content.Replace(text(41152), text(41163));
                    content = content.Replace(text(41166), text(41177));
                    content = content.Replace(text(41180), text(41191));
                    content = content.Replace(text(41194), "");
                    content = content.Replace(text(41205), text(41216));
                    content = content.Replace(text(41219), text(41230));
                    content = content.Replace(text(41233), text(39155));
                    content = content.Replace(text(41244), text(41255));
                    content = content.Replace(text(41258), text(41269));
                    content = content.Replace(text(41272), text(41283));
                    content = content.Replace(text(41286), text(41297));
                    content = content.Replace(text(41300), text(41311));
                    content = content.Replace(text(41314), text(39347));
                    // Same pattern and replacement keys as an earlier step in this table; at this
                    // point it acts only on occurrences created by the replacements in between.
                    content = content.Replace(text(40488), text(39856));
                    content = content.Replace(text(41325), text(41336));
                    content = content.Replace(text(41339), text(41350));
                    content = content.Replace(text(41353), text(41364));
                    content = content.Replace(text(41367), text(41378));
                    content = content.Replace(text(41381), text(41392));
                    content = content.Replace(text(41395), text(41406));
                    content = content.Replace(text(41409), text(41420));
                    content = content.Replace(text(41423), text(41434));
                    content = content.Replace(text(41437), text(41448));
                    content = content.Replace(text(41451), text(41462));
                    content = content.Replace(text(41465), text(39600));
                    content = content.Replace(text(41476), text(41487));
                    // Repeats an earlier step's keys, so it acts only on occurrences created since
                    // that step; it is the last change made before the method returns.
                    content = content.Replace(text(41205), text(41216));
                }
            }
            catch
            {
            }
        }
    }
}

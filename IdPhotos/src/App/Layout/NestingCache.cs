/*
 * Groups nesting layouts loaded from XML files by paper size, then picks the layouts that best fit
 * a requested print size. LoadGroups fills one static dictionary. GetGroups returns that
 * dictionary and loads it on first use or when a reload is asked for. FindBestGroup only reads the
 * dictionary, so it returns null until one of the other two has run. Keys hold their size
 * converted to millimetres, which is the unit the 10-unit tolerance in FindBestGroup works in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelnoLia.Units;
using IdPhotos.Nesting;
using System.IO;
using F3Paa9FyujvZQS5SA78;
using LIispREyfZyVwLIbjk6;

namespace App.Layout {

    public static class NestingCache {
        /// <summary>
        /// Shared cache keyed by paper size; null means it was never loaded, and each reload
        /// replaces it with a new dictionary.
        /// </summary>
        static Dictionary<PaperSizeKey, List<NestingObject>> nestingGroups;

        /// <summary>
        /// Get Dictionary of all available Nestings
        /// </summary>
        /// <param name="nestingDir">Directory with all Nestings</param>
        /// <param name="reload">True if you want to force reload the list</param>
        static public Dictionary<PaperSizeKey, List<NestingObject>> GetGroups(string nestingDir, bool reload) {
            if (nestingGroups != null && !reload) {
                return nestingGroups;
            }

            LoadGroups(nestingDir, reload);
            return nestingGroups;
        }

        static public void LoadGroups(string nestingDir, bool reload) {
            if (nestingGroups != null && !reload) {
                return;
            }
            nestingGroups = new Dictionary<PaperSizeKey, List<NestingObject>>();
            // Subfolders are searched too. If Directory.GetFiles throws here, the cache has
            // already been reset to an empty dictionary.
            string[] files = Directory.GetFiles(nestingDir, "*.xml", SearchOption.AllDirectories);
            foreach (string file in files) {
                // Files that do not load as nestings come back as null and are skipped.
                NestingObject nesting = NestingObject.LoadFromFile(file, true);
                if (nesting == null) {
                    continue;
                }
                // A nesting with a brand is kept only if its upper-cased brand contains the
                // running program's brand; one with no brand is kept for every program.
                if (!string.IsNullOrEmpty(nesting.ProgramBrand) && !nesting.ProgramBrand.ToUpper().Contains(AppFeatures.GetProgramBrand())) {
                    continue;
                }
                PaperSizeKey key = null;
                // There is no break, so if several keys have an equal size, the last one
                // enumerated is used.
                foreach (PaperSizeKey existing in nestingGroups.Keys) {
                    if (existing.Size.Equals(nesting.MySize)) {
                        key = existing;
                    }
                }

                if (key == null) {
                    key = new PaperSizeKey();
                    UnitSize size = nesting.MySize;
                    // New keys store the size in millimetres, not in the nesting's own unit.
                    key.Size = size.ConvertTo(Unit.Mm);
                }
                List<NestingObject> list;
                // Nestings of the same size share one list, in file enumeration order.
                if (nestingGroups.TryGetValue(key, out list)) {
                    list.Add(nesting);
                } else {
                    nestingGroups.Add(key, new List<NestingObject>() {
                        nesting
                    });
                }
            }
        }

        //Remark: as result I get two list of NestingObject for example: you want print 10x15cm in format 10x14cm, but there is no nesting schema for 10x14. I look for for closest size (10x15) and I return these nestings.
        static public List<NestingObject> FindBestGroup(UnitValue width, UnitValue height) {
            if (nestingGroups == null || nestingGroups.Count == 0) {
                return null;
            }
            // Raw values are multiplied with no unit conversion, so width and height are expected
            // in the unit the keys use.
            decimal area = width.Value * height.Value;
            PaperSizeKey best = null;
            foreach (PaperSizeKey key in nestingGroups.Keys) {
                // An exact match ends the search at once.
                int comparison = key.CompareTo(area);
                if (comparison == 0) {
                    best = key;
                    break;
                }
                // Among keys that compare below the area, the one with the largest GetArea is
                // kept, because a smaller difference area minus GetArea means a larger key area.
                if (comparison < 0) {
                    if (best == null) {
                        best = key;
                    } else if (area - best.GetArea() > area - key.GetArea()) {
                        best = key;
                    }
                }
            }

            if (best == null) {
                return null;
            }
            // ToList makes a copy, so AddRange below does not grow the cached list.
            List<NestingObject> result = nestingGroups[best].ToList();
            foreach (PaperSizeKey key in nestingGroups.Keys) {
                if (!key.Equals(best)) {
                    // Adds groups whose size fits inside the best size, straight or turned 90
                    // degrees, and is at most 10 mm smaller per side. For best 100x150, a key of
                    // 100x140 fits straight with gaps 0 and 10 and is added. A key of 100x139 has
                    // an 11 gap straight and does not fit turned, so it is left out.
                    if ((best.Size.Width.Value >= key.Size.Width.Value && best.Size.Height.Value >= key.Size.Height.Value || best.Size.Height.Value >= key.Size.Width.Value && best.Size.Width.Value >= key.Size.Height.Value) && (best.Size.Width.Value - key.Size.Width.Value <= 10 && best.Size.Height.Value - key.Size.Height.Value <= 10 || best.Size.Height.Value - key.Size.Width.Value <= 10 && best.Size.Width.Value - key.Size.Height.Value <= 10)) {
                        result.AddRange(nestingGroups[key].ToList());
                    }
                }
            }
            return result;
        }
    }
}

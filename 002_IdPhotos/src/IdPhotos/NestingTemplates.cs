using System.Collections.Generic;
using System.Runtime.CompilerServices;
using MelnoLia.Units;

namespace IdPhotos
{
    /// <summary>
    /// Holds the sheet templates and their groups in static lists, so the whole process shares one
    /// set and one order.
    /// </summary>
    internal static class NestingTemplates
    {
        private static List<Nesting.NestingObject> templates;

        private static List<NestingGroup> groups;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static UnitSize ConvertToVerticalSize(UnitValue width, UnitValue height)
        {


            return default(MelnoLia.Units.UnitSize);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsSuitable(Nesting.NestingObject nobj)
        {


            return default(System.Boolean);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Recreate()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsFileInUse(string fileName)
        {


            return default(System.Boolean);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RebuildGroups()
        {
 
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Delete(Nesting.NestingObject nobj)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Delete(string fileName)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Add(string newFileName, bool addAtEnd, string printer, string paper, string group)
        {
      
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNewPosWeight(Nesting.NestingObject obj, int newPosWeight, bool refreshTemplates)
        {

        }

        /// <summary>
        /// The caller passes the upper neighbour, so it decides which template counts as adjacent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MoveUp(Nesting.NestingObject currentObj, Nesting.NestingObject upperObj)
        {

        }

        /// <summary>
        /// Mirrors MoveUp, with the caller passing the lower neighbour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MoveDown(Nesting.NestingObject currentObj, Nesting.NestingObject lowerObj)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IndexOfGroup(string groupName, bool withAll)
        {


            return default(System.Int32);
        }

        internal static Nesting.NestingObject[] Templates
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {


                return default(Nesting.NestingObject[]);
            }
        }

        internal static NestingGroup[] Groups
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {


                return default(NestingGroup[]);
            }
        }

        /// <summary>
        /// Groups and GroupsWithoutAll are separate views of the same group list. IndexOfGroup's
        /// withAll flag picks which one the index refers to.
        /// </summary>
        internal static NestingGroup[] GroupsWithoutAll
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {


                return default(NestingGroup[]);
            }
        }
    }
}

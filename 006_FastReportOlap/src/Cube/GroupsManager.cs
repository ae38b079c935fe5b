/*
 * Lets users gather the unique values of one cube field into named groups, with a shared "other"
 * group for values not placed elsewhere. groups holds the groups in creation order, indexes sorts
 * those positions by name with the other group last, and groupOfUniqueValues maps each value id to
 * its group. While that map is null, every value implicitly belongs to the other group, whose
 * empty array then stands for all ids. Each change runs between the cube's StartChange and
 * StopChange and reports GroupsChanged. State is saved and restored through a binary writer and
 * reader and through XML items.
 */
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FastReport.Olap.Cube
{
    public class GroupsManager
    {
        /// <summary>
        /// Compares positions in groups, so indexes can be sorted without moving the groups
        /// themselves.
        /// </summary>
        private IComparer<int> groupsComparer;

        internal CubeField cubeField;

        /// <summary>
        /// Creation order; GroupIndex, GetOtherGroupIndex and the binary format all refer to
        /// positions in this list.
        /// </summary>
        internal List<Group> groups;

        /// <summary>
        /// The last id issued: ordinary groups get 1, 2, 3 and so on, while the other group keeps
        /// 0. Clear does not reset it, so ids keep rising.
        /// </summary>
        private int maxId;

        /// <summary>
        /// Positions into groups sorted by name; GetGroupByOrder and RemoveGroupByOrder index
        /// through it.
        /// </summary>
        private int[] indexes;

        /// <summary>
        /// Whether otherGroup is an entry in groups; the object itself always exists.
        /// </summary>
        private bool existsOtherGroup;

        private Group otherGroup;

        /// <summary>
        /// Indexed by value id with one slot per unique value. It is created on the first
        /// assignment to a group and dropped again when no ordinary group holds values.
        /// </summary>
        internal Group[] groupOfUniqueValues;

        private class CompareByName : IComparer<int>
        {
            private GroupsManager groupsManager;

            public CompareByName(GroupsManager groupsManager)
            {
                this.groupsManager = groupsManager;
            }

            /// <summary>
            /// The other group sorts after every named group; other names are ordered by
            /// culture-sensitive string.Compare.
            /// </summary>
            public int Compare(int x, int y)
            {
                if (groupsManager.groups[x].Other)
                    return 1;
                if (groupsManager.groups[y].Other)
                    return -1;

                return string.Compare(groupsManager.groups[x].Name, groupsManager.groups[y].Name);
            }
        }

        /// <summary>
        /// Expects indexes already grown to groups.Count with the new position last; it searches
        /// the first Count-1 sorted entries and shifts the tail right. Example: names A(0) and C(1)
        /// with new B at 2: the search returns ~1, C's position moves to slot 2, and the result is
        /// [0, 2, 1].
        /// </summary>
        private void insertIntoIndexes(int index)
        {
            int i = Array.BinarySearch(indexes, 0, groups.Count - 1, index, groupsComparer);
            if (i < 0)
            {
                i = ~i;
            }

            Array.Copy(indexes, i, indexes, i + 1, (groups.Count - 1) - i);
            indexes[i] = index;
        }

        /// <summary>
        /// A full rebuild, needed after a removal because the positions in groups shift.
        /// </summary>
        private void Reindex()
        {
            indexes = new int[groups.Count];

            for (int i = 0; i < groups.Count; i++)
            {
                indexes[i] = i;
            }

            Array.Sort<int>(indexes, groupsComparer);
        }

        private void StartChange()
        {
            cubeField.CubeFields.Cube.StartChange();
        }

        private void StopChange(CubeAlerts cubeAlerts, int cubeFieldIndex)
        {
            cubeField.CubeFields.Cube.StopChange(cubeAlerts, cubeFieldIndex);
        }

        /// <summary>
        /// For the other group the name argument is ignored and the shared instance is added at
        /// most once. An ordinary name that already exists returns that group and reports no
        /// change.
        /// </summary>
        private Group NewGroup(string name, bool other)
        {
            if (other)
            {
                if (!existsOtherGroup)
                {
                    StartChange();
                    existsOtherGroup = true;
                    groups.Add(otherGroup);
                    Array.Resize<int>(ref indexes, groups.Count);
                    insertIntoIndexes(groups.Count - 1);
                    StopChange(CubeAlerts.GroupsChanged, cubeField.index);
                }
                return otherGroup;
            }

            Group group = GetGroupByName(name);
            if (group != null)
                return group;

            StartChange();

            group = new Group(this);
            group.Name = name;
            group.GroupId = ++maxId;

            groups.Add(group);

            Array.Resize<int>(ref indexes, groups.Count);
            insertIntoIndexes(groups.Count - 1);
            StopChange(CubeAlerts.GroupsChanged, cubeField.index);

            return group;
        }

        /// <summary>
        /// The group must be non-null, since it is dereferenced after Remove. Removing the other
        /// group only clears the flag and leaves the map as it is.
        /// </summary>
        private void DeleteGroup(Group group)
        {
            StartChange();

            groups.Remove(group);

            if (group.Other)
            {
                existsOtherGroup = false;
            }
            else
            {
                // If no ordinary group holds a value any more, the map is dropped and the other
                // group goes back to implicitly holding every value; otherwise the removed group's
                // values move into the other group.
                if (GetNotOtherGroupedValuesCount() == 0)
                {
                    groupOfUniqueValues = null;
                    otherGroup.Clear();
                }
                else
                {
                    for (int i = 0; i < group.Count; i++)
                    {
                        otherGroup.Add(group.groupUniqueValues[i]);
                        groupOfUniqueValues[group.groupUniqueValues[i]] = otherGroup;
                    }
                }
            }
            Reindex();
            StopChange(CubeAlerts.GroupsChanged, cubeField.index);
        }

        /// <summary>
        /// With transfer true the value is only detached, for AddUniqueValueIdToGroup, which
        /// reports the change itself. With transfer false a value leaving an ordinary group moves
        /// into the other group, and the map may collapse.
        /// </summary>
        private void RemoveFromGroupInternal(int valueId, bool transfer = false)
        {
            Group group;
            // With no map, the value can only be in the other group.
            if (groupOfUniqueValues == null)
            {
                group = otherGroup;
            }
            else
            {
                group = groupOfUniqueValues[valueId];
            }
            
            if (!transfer)
            {
                StartChange();
            }

            group.Remove(valueId);

            if (groupOfUniqueValues != null)
            {
                groupOfUniqueValues[valueId] = otherGroup;
            }

            if (!group.Other && !transfer)
            {
                AddInGroupInternal(valueId, otherGroup);
            }

            // The collapse check mirrors DeleteGroup: with no values left in ordinary groups, the
            // map and the other group's list are reset.
            if (!transfer)
            {
                if (GetNotOtherGroupedValuesCount() == 0)
                {
                    groupOfUniqueValues = null;
                    otherGroup.Clear();
                }

                StopChange(CubeAlerts.GroupsChanged, cubeField.index);
            }
        }

        /// <summary>
        /// Needs the map to exist; Group.Add ignores an id that is already present.
        /// </summary>
        private void AddInGroupInternal(int valueId, Group group)
        {
            group.Add(valueId);
            groupOfUniqueValues[valueId] = group;
        }

        public GroupsManager(CubeField cubeField)
        {
            this.cubeField = cubeField;
            // The comparer is created before Clear so it is ready as soon as groups are added.
            groupsComparer = new CompareByName(this);
            Clear();
        }

        /// <summary>
        /// Starts with no groups and an empty, implicitly complete other group whose caption comes
        /// from the resource strings; existsOtherGroup and maxId are left as they are.
        /// </summary>
        internal void Clear()
        {
            groups = new List<Group>(0);
            otherGroup = new Group(this);
            otherGroup.Name = Res.Get("Strings,sOther");
            otherGroup.Other = true;
            otherGroup.GroupId = 0;
            groupOfUniqueValues = null;
            indexes = new int[0];
        } 

        public int GroupsCount
        {
            get { return groups.Count; }
        }

        public bool ExistsOtherGroup
        {
            get { return existsOtherGroup; }
        }

        /// <summary>
        /// The position in groups by creation order, not by name order; -1 when the other group is
        /// not listed.
        /// </summary>
        public int GetOtherGroupIndex
        {
            get
            {
                if (existsOtherGroup)
                {
                    for (int i = 0; i < groups.Count; i++)
                    {
                        if (ReferenceEquals(groups[i], otherGroup))
                        {
                            return i;
                        }
                    }
                }
                return -1;
            }
        }

        /// <summary>
        /// Must be paired with EndUpdate so the cube's change bracket is closed.
        /// </summary>
        public void BeginUpdate()
        {
            StartChange();
        }

        public void EndUpdate()
        {
            StopChange(CubeAlerts.GroupsChanged, cubeField.index);
        }

        public Group CreateGroup(string name)
        {
            return NewGroup(name, false);
        }

        /// <summary>
        /// Values are visited in sort order, and each match moves into the group, leaving any
        /// earlier group; if the name already exists, the values join that group. The closing
        /// notice passes -2 instead of this field's index.
        /// </summary>
        public Group CreateGroupByRange(string name, Ranges range)
        {
            Group result = NewGroup(name, false);

            StartChange();
            for (int i = 0; i < cubeField.Values.Count(); i++)
            {
                if (range.Match(cubeField.Values.GetVariantByOrder(i)))
                {
                    AddUniqueValueIdToGroup(cubeField.Values.GetValueIdFromOrder(i), result);
                }
            }
            StopChange(CubeAlerts.GroupsChanged, -2);            

            return result;
        }

        public void RemoveGroupByName(string name)
        {
            DeleteGroup(GetGroupByName(name));
        }

        public void RemoveGroupById(int groupId)
        {
            DeleteGroup(GetGroupById(groupId));
        }

        public void RemoveGroup(Group group)
        {
            DeleteGroup(group);
        }

        /// <summary>
        /// index is a position in name order, not in creation order.
        /// </summary>
        public void RemoveGroupByOrder(int index)
        {
            DeleteGroup(groups[indexes[index]]);
        }

        public void RemoveOtherGroup()
        {
            if (existsOtherGroup)
            {
                DeleteGroup(otherGroup);
            }
        }

        public Group CreateOtherGroup(string name)
        {
            return NewGroup(name, true);
        }

        /// <summary>
        /// Returns at once if the value is already in the group. The detach runs before the map is
        /// built, so on the first call it expands the implicit other group. Example: with 4 values,
        /// putting id 2 into G leaves the other group as [0, 1, 3], the map as [other, other, G,
        /// other] and G as [2].
        /// </summary>
        public void AddUniqueValueIdToGroup(int valueId, Group group)
        {
            if (groupOfUniqueValues != null)
            {
                if (ReferenceEquals(groupOfUniqueValues[valueId], group))
                    return;
            }

            StartChange();
            RemoveFromGroupInternal(valueId, true);
            if (groupOfUniqueValues == null)
            {
                groupOfUniqueValues = new Group[cubeField.Values.Count()];
                for (int i = 0; i < groupOfUniqueValues.Length; i++)
                {
                    groupOfUniqueValues[i] = otherGroup;
                }
            }
            AddInGroupInternal(valueId, group);
            StopChange(CubeAlerts.GroupsChanged, cubeField.index);            
        }

        /// <summary>
        /// Does nothing while the map is null, because every value is then in the other group
        /// anyway.
        /// </summary>
        public void RemoveUniqueValueIdFromGroup(int valueId)
        {
            if (groupOfUniqueValues != null)
            {
                RemoveFromGroupInternal(valueId);
            }
        }
        
        /// <summary>
        /// The name match is exact and case-sensitive, unlike the culture-aware sort.
        /// </summary>
        public Group GetGroupByName(string name)
        {
            for (int i = 0; i < groups.Count; i++)
            {
                if (groups[i].Name == name)
                    return groups[i];
            }
            return null;
        }

        public Group GetGroupById(int groupId)
        {
            for (int i = 0;i < groups.Count;i++)
            {
                if (groups[i].GroupId == groupId)
                    return groups[i];
            }
            return null;
        }

        public Group GetGroupByOrder(int index)
        {
            if ((index < 0)||(index >= groups.Count))
                return null;

            return groups[indexes[index]];
        }

        public Group OtherGroup
        {
            get { return otherGroup; }
        }

        /// <summary>
        /// Counts the members of every listed group, the other group included. Example: 10 values,
        /// one group of 3 and no listed other group leave 7.
        /// </summary>
        public int GetUnGroupedValuesCount()
        {
            return cubeField.Values.Count() - GetGroupedValuesCount();
        }

        /// <summary>
        /// With an implicit other group this returns index itself.
        /// </summary>
        public int GetUnGroupedValueId(int index)
        {
            return otherGroup.GetValueId(index);
        }

        public int GetGroupedValuesCount()
        {
            int result = 0;
            for (int i = 0;i < groups.Count;i++)
            {
                result += groups[i].Count;
            }
            return result;
        }

        public int GetNotOtherGroupedValuesCount()
        {
            int result = 0;
            for (int i = 0; i < groups.Count; i++)
            {
                if (!groups[i].Other)
                {
                    result += groups[i].Count;
                }
            }
            return result;
        }

        /// <summary>
        /// With the other group listed, its members report its id, 0; without it they give -1.
        /// </summary>
        public int GetGroupIdOfUniqieValueId(int valueId)
        {
            if (existsOtherGroup)
            {
                if (groupOfUniqueValues == null)
                {
                    return otherGroup.GroupId;
                }
                else
                {
                    return groupOfUniqueValues[valueId].GroupId;
                }
            }
            else
            {
                if ((groupOfUniqueValues != null) &&
                    (groupOfUniqueValues[valueId] != otherGroup))
                {
                    return groupOfUniqueValues[valueId].GroupId;
                }
            }
            return -1;
        }

        /// <summary>
        /// Reads the binary layout written by Save: the group count, the position of the other
        /// group, the names in list order, then a pair count and (value, group position) pairs.
        /// </summary>
        public void Load(CubeReader reader)
        {
            int cGroups = reader.ReadInt32();
            int otherGroupIndex = reader.ReadInt32();
            Group[] loaded = new Group[cGroups];
            for (int i = 0; i < cGroups; i++)
            {
                if (i == otherGroupIndex)
                {
                    // The other group is only renamed here; whether it is listed does not change.
                    OtherGroup.Name = reader.ReadUTF8String();
                }
                else
                {
                    // Groups are created from the stored list order and remembered by their
                    // stored list position for the lookup below.
                    loaded[i] = CreateGroup(reader.ReadUTF8String());
                }
            }

            cGroups = reader.ReadInt32();
            for (int i = 0; i < cGroups; i++)
            {
                // The stored integer is used directly as the value id.
                int valueId = reader.ReadInt32();
                int groupIndex = reader.ReadInt32();
                // loaded is indexed by stored position; a position belonging to the other group
                // has no entry.
                AddUniqueValueIdToGroup(valueId, loaded[groupIndex]);
            }
        }

        /// <summary>
        /// Merges saved groups into existing ones. CreateGroup reuses a group with the same name,
        /// so stored positions are translated to current list positions through GroupIndex.
        /// </summary>
        public void Append(CubeReader reader)
        {
            int cGroups = reader.ReadInt32();
            int otherGroupIndex = reader.ReadInt32();

            int[] orders = new int[cGroups];

            for (int i = 0; i < cGroups; i++)
            {
                if (i == otherGroupIndex)
                {
                    OtherGroup.Name = reader.ReadUTF8String();
                }
                else
                {
                    orders[i] = CreateGroup(reader.ReadUTF8String()).GroupIndex;
                }
            }

            cGroups = reader.ReadInt32();
            for (int i = 0; i < cGroups; i++)
            {
                // Stored integers are translated to current value ids through tempIndex.
                int valueId = cubeField.Values.tempIndex[reader.ReadInt32()];
                int groupIndex = reader.ReadInt32();
                AddUniqueValueIdToGroup(valueId, groups[orders[groupIndex]]);
            }
        }

        /// <summary>
        /// Reads the attributes written by SaveGroups, then the group elements from the last child
        /// item. Each member is converted by the stored type and looked up by value, and the null
        /// marker is sent to NullValueId.
        /// </summary>
        internal void LoadGroups(XmlItem gItem)
        {
            if (gItem.GetBoolProp("ExistsOther"))
                CreateOtherGroup(null);
            else
                RemoveOtherGroup();
            OtherGroup.Name = gItem.GetProp("OtherCaption");
            XmlItem groupItem;
            Group grp;
            Variant varValue;
            // Decides how each member's value attribute is parsed.
            VarType fieldVarType = gItem.GetProp("fcxVarType").XmlToVarType();
            for (int i = 0; i < gItem.Items[gItem.Count - 1].Count; i++)
            {
                groupItem = gItem.Items[gItem.Count - 1].Items[i];
                grp = CreateGroup(groupItem.GetProp("name"));
                for (int j = 0; j < groupItem.Count; j++)
                {
                    if (groupItem.Items[j].PropExists("nullvalue"))
                    {
                        varValue = (string)null;
                    }
                    else
                    {
                        switch (fieldVarType)
                        {
                            case VarType.Date:
                                varValue = groupItem.Items[j].GetDateProp("value"); break;
                            case VarType.Ordinal:
                                varValue = groupItem.Items[j].GetIntProp("value"); break;
                            case VarType.Float:
                                varValue = groupItem.Items[j].GetFloatProp("value"); break;
                            default:
                                varValue = groupItem.Items[j].GetProp("value"); break;
                        }
                    }
                    if (varValue == (string)null)
                    {
                        AddUniqueValueIdToGroup(cubeField.Values.NullValueId, grp);
                    }
                    else
                    {
                        AddUniqueValueIdToGroup(cubeField.Values.GetValueIdAtValue(varValue), grp);
                    }
                }
            }
        }

        /// <summary>
        /// Names are written in creation order, not name order, so stored positions match
        /// GroupIndex. Only values mapped to an ordinary group are written, each as its order
        /// followed by its group's position.
        /// </summary>
        public void Save(CubeWriter writer)
        {
            writer.Write(GroupsCount);
            writer.Write(GetOtherGroupIndex); 
            for (int i = 0; i < GroupsCount; i++)
            {
                writer.WriteUTF8String(groups[i].Name);
            }
            
            writer.Write(GetNotOtherGroupedValuesCount());
            {                
                int valueId, cValues = cubeField.Values.Count();
                for (valueId = 0; valueId < cValues; valueId++)
                {
                    if ((groupOfUniqueValues != null) && (groupOfUniqueValues[valueId] != otherGroup))
                    {
                        writer.Write(cubeField.Values.GetOrderFromValueId(valueId));
                        writer.Write(groupOfUniqueValues[valueId].GroupIndex);
                    }
                }
            }
        }

        internal void SaveGroups(XmlItem item)
        {
            item.SetBoolProp("ExistsOther", existsOtherGroup);
            item.SetProp("OtherCaption", otherGroup.Name);
            
            VarType fieldVarType;
            // If any date part is selected, values are written as integers (Ordinal); otherwise
            // the type follows the field's data type.
            if ((cubeField.DateTimePart & (DateTimePart.Year | DateTimePart.Quarter | DateTimePart.YearMonth |
                DateTimePart.Month | DateTimePart.WeekNumber | DateTimePart.DayOfWeek |
                DateTimePart.Day | DateTimePart.DayOfYear |
                DateTimePart.Hour | DateTimePart.Minute | DateTimePart.Second | DateTimePart.Millisecond |
                DateTimePart.HalfYear)) != DateTimePart.None)
            {
                fieldVarType = VarType.Ordinal;
            }
            else
            {
                fieldVarType = cubeField.DataType.ToVarType();
            }

            item.SetProp("fcxVarType", fieldVarType.VarTypeToXml());
            
            XmlItem groupsItem = item.Add();
            groupsItem.Name = "groups";

            XmlItem groupItem, groupMemberItem;
            Group group;
            int valueId;
            // Groups are written in name order; the other group gets a name but no members.
            for (int i = 0; i < GroupsCount; i++)
            {
                groupItem = groupsItem.Add();
                groupItem.Name = "group";
                group = GetGroupByOrder(i);
                groupItem.SetProp("name", group.Name);
                if (!group.Other)
                {
                    for (int j = 0; j < group.Count; j++)
                    {
                        groupMemberItem = groupItem.Add();
                        groupMemberItem.Name = "member";
                        valueId = group.GetValueId(j);
                        // Null values get a nullvalue marker instead of a typed value attribute.
                        if (cubeField.Values.NullValueId == valueId)
                        {
                            groupMemberItem.SetProp("nullvalue", "");
                        }
                        else
                        {
                            switch (fieldVarType)
                            {  
                                case VarType.Ordinal:    
                                    groupMemberItem.SetIntProp("value", (int)cubeField.Values.GetVariantByValueId(valueId)); break;
                                case VarType.Float:
                                    groupMemberItem.SetFloatProp("value", (double)cubeField.Values.GetVariantByValueId(valueId)); break;
                                case VarType.Date:
                                    groupMemberItem.SetDateProp("value", (DateTime)cubeField.Values.GetVariantByValueId(valueId)); break;
                                default:
                                    groupMemberItem.SetProp("value", (string)cubeField.Values.GetVariantByValueId(valueId)); break;
                            }
                        }                        
                    }
                }
            }
        }
    }

    /// <summary>
    /// One group of value ids, kept sorted for binary search. For the other group, an empty array
    /// means all values while the manager has no map.
    /// </summary>
    public class Group
    {
        private GroupsManager groupsManager;
     
        /// <summary>
        /// For the other group this restores the implicit "all values" state.
        /// </summary>
        internal void Clear()
        {
            groupUniqueValues = new int[0];
        }

        /// <summary>
        /// A sorted insert that ignores duplicates. Example: [1, 5] plus 3: the search gives ~1, 5
        /// shifts right and 3 fills slot 1, giving [1, 3, 5].
        /// </summary>
        internal void Add(int valueId)
        {            
            int valueIndex = Array.BinarySearch(groupUniqueValues, valueId);
            if (valueIndex < 0)
            {
                Array.Resize<int>(ref groupUniqueValues, groupUniqueValues.Length + 1);
                Array.Copy(groupUniqueValues, ~valueIndex, groupUniqueValues, ~valueIndex + 1, (groupUniqueValues.Length - 1) - ~valueIndex);
                groupUniqueValues[~valueIndex] = valueId;
            }          
        }

        internal void Remove(int valueId)
        {
            // An empty other group implicitly holds every value. On the first removal it is
            // expanded to all ids but valueId. Example: with 4 values, removing 2 gives 0,1,3.
            if ((Other)&&(groupUniqueValues.Length == 0))
            {
                groupUniqueValues = new int[groupsManager.cubeField.Values.Count() - 1];
                int k = 0;
                for (int i = 0; i < groupUniqueValues.Length + 1; i++)
                {
                    if (valueId == i)
                    {
                        k = 1;
                    }
                    else
                    {
                        groupUniqueValues[i - k] = i;
                    }
                }
            }
            else
            {
                // Absent ids are ignored; otherwise the tail shifts left and the array shrinks by
                // one.
                int valueIndex = Array.BinarySearch(groupUniqueValues, valueId);
                if (valueIndex >= 0)
                {                    
                    if (valueIndex < (groupUniqueValues.Length - 1))
                    {                        
                        Array.Copy(groupUniqueValues, valueIndex + 1, groupUniqueValues, valueIndex, (groupUniqueValues.Length - 1) - valueIndex);
                    }
                    Array.Resize<int>(ref groupUniqueValues, groupUniqueValues.Length - 1);
                }
            }
        }

        /// <summary>
        /// Must stay ascending, since Add and Remove rely on Array.BinarySearch.
        /// </summary>
        internal int[] groupUniqueValues = new int[0];

        public Group(GroupsManager groupsManager)
        {
            this.groupsManager = groupsManager;
        }

        public int GroupId { get; internal set; }

        public string Name { get; set; }

        public bool Other { get; internal set; } = false;

        /// <summary>
        /// The implicit other group reports the field's full value count.
        /// </summary>
        public int Count
        {
            get
            {
                if (Other && (groupsManager.groupOfUniqueValues == null))
                {
                    return groupsManager.cubeField.Values.Count();
                }
                else
                {
                    return groupUniqueValues.Length;
                }
            }
        }

        /// <summary>
        /// An empty other group returns the index itself as the value id.
        /// </summary>
        public int GetValueId(int index)
        {
            if (Other && (groupUniqueValues.Length == 0))
                return index;

            return groupUniqueValues[index];
        }

        public void AddUniqueValueId(int valueId)
        {
            groupsManager.AddUniqueValueIdToGroup(valueId, this);
        }

        /// <summary>
        /// Removes the value from whichever group holds it, not only from this one.
        /// </summary>
        public void RemoveUniqueValueId(int valueId)
        {
            groupsManager.RemoveUniqueValueIdFromGroup(valueId);
        }

        /// <summary>
        /// The position in the manager's creation-ordered list, or -1 when the group is not listed.
        /// </summary>
        public int GroupIndex
        {
            get
            {
                for (int i = 0; i < groupsManager.groups.Count; i++)
                {
                    if (ReferenceEquals(groupsManager.groups[i], this))
                    {
                        return i;
                    }
                }
                return -1;
            }
        }
    }
}

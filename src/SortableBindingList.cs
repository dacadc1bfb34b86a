/*
 * Copies the given sequence into a BindingList and fills in the sort hooks it leaves empty, so a
 * bound grid can reorder the items in place by one property.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace pridania.sm4dc
{
    /// <summary>
    /// A binding list that a grid can sort by clicking its column headers.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool _isSorted;
        private ListSortDirection _sortDirection;
        private PropertyDescriptor _sortProperty;

        public SortableBindingList(IEnumerable<T> list) : base(list.ToList()) { }

        protected override bool SupportsSortingCore => true;
        protected override bool IsSortedCore => _isSorted;
        protected override ListSortDirection SortDirectionCore => _sortDirection;
        protected override PropertyDescriptor SortPropertyCore => _sortProperty;

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // Keys are compared with their default comparer; OrderBy is stable, so items with
            // equal keys keep their relative order.
            var sorted = direction == ListSortDirection.Ascending
                ? Items.OrderBy(o => prop.GetValue(o)).ToList()
                : Items.OrderByDescending(o => prop.GetValue(o)).ToList();
            Items.Clear();
            foreach (var item in sorted)
                Items.Add(item);
            _sortProperty = prop;
            _sortDirection = direction;
            _isSorted = true;
            // Writing to Items raised no per-item events, so one Reset makes bound controls reload
            // the whole list.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            // Only the flag clears; the items keep their sorted order.
            _isSorted = false;
        }
    }
}

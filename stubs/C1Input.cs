// Stand-in for C1.Win.C1Input: a TextBox whose Value is its Text parsed as DataType, kept within PostValidation's intervals.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public class ValueInterval
    {
        readonly object min, max;
        readonly bool incMin, incMax;
        public ValueInterval(object min, object max, bool includeMin, bool includeMax) { this.min = min; this.max = max; incMin = includeMin; incMax = includeMax; }

        internal bool Contains(object value)
        {
            double v = Convert.ToDouble(value), lo = Convert.ToDouble(min), hi = Convert.ToDouble(max);
            return (incMin ? v >= lo : v > lo) && (incMax ? v <= hi : v < hi);
        }
    }

    public class PostValidation
    {
        public List<ValueInterval> Intervals { get; } = new List<ValueInterval>();
    }

    public class C1TextBox : TextBox, ISupportInitialize
    {
        Type dataType = typeof(string);
        object current = "";
        bool setting;

        public PostValidation PostValidation { get; } = new PostValidation();
        public event EventHandler ValueChanged;

        public Type DataType
        {
            get { return dataType; }
            set { dataType = value; Value = Parse(Text) ?? (value.IsValueType ? Activator.CreateInstance(value) : null); }
        }

        /// <summary>A boxed value of exactly DataType; typing changes it only while the text parses and lies in the intervals.</summary>
        public object Value
        {
            get { return current; }
            set
            {
                object v = value == null || value is DBNull ? null : Convert.ChangeType(value, dataType);
                setting = true;
                Text = Convert.ToString(v);
                setting = false;
                Store(v);
            }
        }

        object Parse(string text)
        {
            try
            {
                object v = Convert.ChangeType(text, dataType);
                return dataType == typeof(string) || PostValidation.Intervals.Count == 0 || PostValidation.Intervals.Any(i => i.Contains(v)) ? v : null;
            }
            catch (FormatException) { return null; }
            catch (OverflowException) { return null; }
        }

        void Store(object v)
        {
            if (Equals(v, current)) return;
            current = v;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (setting) return;
            object v = Parse(Text);
            if (v != null) Store(v);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (Parse(Text) == null) { setting = true; Text = Convert.ToString(current); setting = false; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

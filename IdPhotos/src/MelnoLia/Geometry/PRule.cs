using System;

namespace MelnoLia.Geometry
{
    /// <summary>
    /// A placement rule of a document format's photo: a factor of a length and an adjustment in
    /// millimetres. PConst keeps the factor whatever the length, PDynamic scales with it, PLinear
    /// scales with a length that its slottle computes from the specification (or with the length
    /// itself when there is no slottle).
    /// </summary>
    public abstract class PRule
    {
        protected PRule(double factor, double adjust)
        {
            Factor = factor;
            Adjust = adjust;
        }

        public double Factor { get; }
        public double Adjust { get; }
    }

    public sealed class PConst : PRule
    {
        public PConst(double value) : base(value, 0.0) { }
    }

    public sealed class PDynamic : PRule
    {
        public PDynamic(double factor, double adjust = 0.0) : base(factor, adjust) { }
    }

    public sealed class PLinear : PRule
    {
        public PLinear(double factor, double adjust = 0.0, Func<IdPhotos.Documents.IdSpecification, double> slottle = null) : base(factor, adjust)
        {
            Slottle = slottle;
        }

        public Func<IdPhotos.Documents.IdSpecification, double> Slottle { get; }
    }
}

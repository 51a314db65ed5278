// Stand-in for the Anti-Cheat Toolkit (CodeStage.AntiCheat): obscured types that hold the plain value, detectors that never fire.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes
{
    public struct ObscuredInt
    {
        private int _value;
        public static implicit operator ObscuredInt(int value) { return new ObscuredInt { _value = value }; }
        public static implicit operator int(ObscuredInt value) { return value._value; }
        public override bool Equals(object obj) { return obj is ObscuredInt && _value.Equals(((ObscuredInt)obj)._value); }
        public override int GetHashCode() { return _value.GetHashCode(); }
        public override string ToString() { return _value.ToString(); }
    }

    public struct ObscuredLong
    {
        private long _value;
        public static implicit operator ObscuredLong(long value) { return new ObscuredLong { _value = value }; }
        public static implicit operator long(ObscuredLong value) { return value._value; }
        public static ObscuredLong operator *(ObscuredLong left, long right) { return left._value * right; }
        public string ToString(string format) { return _value.ToString(format); }
        public override bool Equals(object obj) { return obj is ObscuredLong && _value.Equals(((ObscuredLong)obj)._value); }
        public override int GetHashCode() { return _value.GetHashCode(); }
        public override string ToString() { return _value.ToString(); }
    }

    public struct ObscuredFloat
    {
        private float _value;
        public static implicit operator ObscuredFloat(float value) { return new ObscuredFloat { _value = value }; }
        public static implicit operator float(ObscuredFloat value) { return value._value; }
        public override bool Equals(object obj) { return obj is ObscuredFloat && _value.Equals(((ObscuredFloat)obj)._value); }
        public override int GetHashCode() { return _value.GetHashCode(); }
        public override string ToString() { return _value.ToString(); }
    }

    public struct ObscuredDouble
    {
        private double _value;
        public static implicit operator ObscuredDouble(double value) { return new ObscuredDouble { _value = value }; }
        public static implicit operator double(ObscuredDouble value) { return value._value; }
        public override bool Equals(object obj) { return obj is ObscuredDouble && _value.Equals(((ObscuredDouble)obj)._value); }
        public override int GetHashCode() { return _value.GetHashCode(); }
        public override string ToString() { return _value.ToString(); }
    }

    public struct ObscuredBool
    {
        private bool _value;
        public static implicit operator ObscuredBool(bool value) { return new ObscuredBool { _value = value }; }
        public static implicit operator bool(ObscuredBool value) { return value._value; }
        public override bool Equals(object obj) { return obj is ObscuredBool && _value.Equals(((ObscuredBool)obj)._value); }
        public override int GetHashCode() { return _value.GetHashCode(); }
        public override string ToString() { return _value.ToString(); }
    }
}

namespace CodeStage.AntiCheat.Storage
{
    // The sources import this namespace but call nothing in it.
    public static class ObscuredPrefs
    {
    }
}

namespace CodeStage.AntiCheat.Detectors
{
    // Nothing is watched here, so the detection callbacks are never called.
    public static class SpeedHackDetector
    {
        /// <summary>
        /// Neither the action nor any detector object is kept, so StopDetection below has nothing
        /// to end; the toolkit keeps the action and calls it once it detects a speed hack.
        /// </summary>
        public static void StartDetection(Action onDetected) { }
        public static void StopDetection() { }
    }

    public static class InjectionDetector
    {
        public static void StopDetection() { }
    }
}

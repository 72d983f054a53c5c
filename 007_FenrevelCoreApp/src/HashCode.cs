/*
 * Immutable hash combiner. Start from Start, which holds 17, and chain Hash calls, each giving
 * value times 31 plus the item's hash. The result converts implicitly to int.
 */
using System;
using System.Collections.Generic;

namespace Fenrevel.Core.App
{
    public readonly struct HashCode : IEquatable<HashCode>
    {
        public static HashCode Start { get; } = new HashCode(17);

        private readonly int _value;

        private HashCode(int value)
        {
            _value = value;
        }

        public HashCode Hash<T>(T item)
        {
            int itemHash;
            // Strings use the deterministic string hash, so combined values stay the same across
            // runs. A null item takes the other branch and contributes 0. Example: Start.Hash(1)
            // gives 17*31+1 = 528.
            if (item is string itemString)
            {
                itemHash = itemString.GetDeterministicHashCode();
            }
            else
            {
                itemHash = EqualityComparer<T>.Default.GetHashCode(item);
            }            
            return new HashCode(_value * 31 + itemHash);
        }

        public static implicit operator int(HashCode hashCode)
        {
            return hashCode.GetHashCode();
        }

        public override int GetHashCode()
        {
            return _value;
        }

        public bool Equals(HashCode other)
        {
            return _value == other._value;
        }

        public override bool Equals(object? obj)
        {
            if (obj is HashCode value)
            {
                return value.GetHashCode() == GetHashCode();
            }
            return false;
        }
    }
}

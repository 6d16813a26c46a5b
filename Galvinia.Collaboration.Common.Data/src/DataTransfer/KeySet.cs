/*
 * Holds the ordered values of an entity key with the KeyDefinition naming its properties, so keys
 * can act as dictionary keys and become LINQ filter expressions. Equality and hashing use only the
 * values, in order, and GetWhereExpression pairs each key property with the value at the same
 * index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    // Represents one or more values for properties defining the key of some entity.
    // Sort of a bastardization of "tuple" since we can't use query expressions to build lambda.
    internal class KeySet: IEquatable<KeySet>
    {
        private KeyDefinition _keyDefinition;
        private List<object> _keyValues;

        public KeySet(KeyDefinition keyDefinition, IEnumerable<object> keyValues)
        {
            _keyDefinition = keyDefinition;
            // Copying means later changes to the caller's sequence do not alter this key or its
            // hash.
            _keyValues = keyValues.ToList<object>(); // copy
        } 

        /// <summary>
        /// Values are compared pairwise with Equals in order, so (1, 2) and (2, 1) differ, and the
        /// key definition is not compared.
        /// </summary>
        public bool Equals(KeySet other)
        {
            if ((object)other == null)
                return false;
            if (other._keyValues.Count != _keyValues.Count)
                return false;
            for (int i = 0; i < _keyValues.Count; ++i)
            {
                if (!other._keyValues[i].Equals(_keyValues[i]))
                    return false;
            }
            return true;
        } 

        public override bool Equals(object obj)
        {
            return Equals(obj as KeySet);
        }
        
        public override int GetHashCode()
        {
            // Equal sets concatenate to the same text and so hash alike, while different sets may
            // collide: values 1,23 and 12,3 both give "123", which Equals then separates.
            StringBuilder sb = new StringBuilder();
            foreach (object val in _keyValues)
                sb.Append(val.ToString());
            return sb.ToString().GetHashCode();
        }

        public static bool operator ==(KeySet leftOperand, KeySet rightOperand)
        {
            // Casting to object keeps this null check from calling the operator itself.
            if ((object)leftOperand == null)
                return (object)rightOperand == null;
            return leftOperand.Equals(rightOperand);
        }

        public static bool operator !=(KeySet leftOperand, KeySet rightOperand)
        {
            return !(leftOperand == rightOperand);
        }

        public Expression<Func<T, bool>> GetWhereExpression<T>()
        {
            ParameterExpression lamdaParam = Expression.Parameter(typeof(T), "x");
            Expression binaryExpressions = null;
            // The order of the key properties must match the order of the key values
            for (int i = 0; i < _keyDefinition.KeyProperties.Count; ++i)
            {
                // For properties A and B with values 5 and 7, the loop yields x => (x.A == 5) And
                // (x.B == 7).
                BinaryExpression keyEquals = Expression.Equal(Expression.Property(lamdaParam, _keyDefinition.KeyProperties[i].Name), Expression.Constant(_keyValues[i]));
                if (i == 0)
                    binaryExpressions = keyEquals;
                else
                    binaryExpressions = Expression.And(binaryExpressions, keyEquals);
            }

            return Expression.Lambda<Func<T, bool>>(binaryExpressions, lamdaParam);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Each value is followed by a space, so 5 and "abc" give "5 abc ".
            foreach (object val in _keyValues)
                sb.Append(string.Format("{0} ", val));
            return sb.ToString();
        }
    }
}

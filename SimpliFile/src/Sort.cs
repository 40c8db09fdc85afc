using System;
using java.util;

/// This class performs sorting operations on vectors and arrays.
public class Sort
{
	/// This method accepts a Vector of Strings to sort. It basically 
	/// uses a quicksort algorithm to sort the Vector in place.
	/// @param elements The Vector of Strings to sort.
	/// @param sync The Vector whose elements are moved along with elements.
    public static void quickSort(Vector elements, Vector sync)
    {
        // An empty vector must not recurse, because the first step reads the pivot element. sync
        // must hold at least as many elements as elements.
        if (!elements.isEmpty())
            quickSort(elements, 0, elements.size() - 1, sync);
    }

    /// This method accepts a long array to sort. It basically
    /// uses a quicksort algorithm to sort the array in place.
    /// @param elements The long array to sort.
    /// @param sync The Vector whose elements are moved along with elements.
    public static void quickSort(long[] elements, Vector sync)
    {
        // An empty array must not recurse, because the first step reads the pivot element.
        if (elements.Length != 0)
            quickSort(elements, 0, elements.Length - 1, sync);
    }

    /// This method is a part of Quicksort. It is a recursive method that
    /// sorts sublists.
    /// @param lowIndex The lower bound of the sublist to sort.
    /// @param highIndex The higher bound of the sublist to sort.
    private static void quickSort(Vector elements, int lowIndex, int highIndex, Vector sync)
    {
        int leftIndex = lowIndex;
        int rightIndex = highIndex;
        int pivotIndex = (leftIndex + rightIndex) / 2;
        String pivotValue = (String) elements.elementAt(pivotIndex);

        String leftValue, leftValue2, rightValue, rightValue2, swap, swap2;
        // more marks the end of the part known to be below the pivot, and less marks the start of
        // the part above it. Partitioning runs until nothing lies between them.
        int less = highIndex + 1;
        int more = lowIndex - 1;

        while (more + 1 < less)
        {
            // find the first element that is >= the pivot
            leftValue = (String) elements.elementAt(leftIndex);
            leftValue2 = (String)sync.elementAt(leftIndex);

            // Comparison is ordinal, so "B" sorts before "a".
            while ((leftIndex < less) && (String.CompareOrdinal(leftValue, pivotValue) < 0))
            {
                more = leftIndex;
                leftIndex++;
                leftValue = (String) elements.elementAt(leftIndex);
                leftValue2 = (String)sync.elementAt(leftIndex);
            }

            // find the last element that is <= the pivot
            rightValue = (String) elements.elementAt(rightIndex);
            rightValue2 = (String)sync.elementAt(rightIndex);
            while ((more <= rightIndex) && (String.CompareOrdinal(rightValue, pivotValue) > 0))
            {
                less = rightIndex;
                rightIndex--;
                rightValue = (String) elements.elementAt(rightIndex);
                rightValue2 = (String)sync.elementAt(rightIndex);
            }

            // swap the two elements
            if (leftIndex == rightIndex)
                more = leftIndex;
            else if (leftIndex < rightIndex)
            {
                int c =  String.CompareOrdinal(leftValue, rightValue);

                // Equal values are swapped too, so both scans move on. This means equal keys may
                // change their order.
                if (c >= 0) {
                    swap = leftValue;
                    swap2 = leftValue2;
                    elements.setElementAt(rightValue, leftIndex);
                    // Every move in elements is mirrored in sync at the same index, which keeps
                    // each pair aligned.
                    sync.setElementAt(rightValue2, leftIndex);
                    elements.setElementAt(swap, rightIndex);
                    sync.setElementAt(swap2, rightIndex);
                    less = rightIndex;
                    more = leftIndex;
                    leftIndex++;
                    rightIndex--;
                }
            }
        }
        // Only the parts below more and above less are sorted further. The elements between them
        // already sit in their final place.
        if (lowIndex < more)
            quickSort(elements, lowIndex, more, sync);
        if (less < highIndex)
            quickSort(elements, less, highIndex, sync);
    }

    /// This method is a part of Quicksort. It is a recursive method that
    /// sorts sublists.
    /// @param lowIndex The lower bound of the sublist to sort.
    /// @param highIndex The higher bound of the sublist to sort.
    private static void quickSort(long[] elements, int lowIndex, int highIndex, Vector sync)
    {
        int leftIndex = lowIndex;
        int rightIndex = highIndex;
        int pivotIndex = (leftIndex + rightIndex) / 2;
        // This is the same partition as the string version, using numeric comparison of the keys.
        long pivotValue = elements[pivotIndex];

        long leftValue, rightValue, swap;
        String leftValue2, rightValue2, swap2;
        int less = highIndex + 1;
        int more = lowIndex - 1;

        while (more + 1 < less)
        {
            // find the first element that is >= the pivot
            leftValue = elements[leftIndex];
            leftValue2 = (String)sync.elementAt(leftIndex);
            while ((leftIndex < less) && (leftValue < pivotValue))
            {
                more = leftIndex;
                leftIndex++;
                leftValue = elements[leftIndex];
                leftValue2 = (String)sync.elementAt(leftIndex);
            }

            // find the last element that is <= the pivot
            rightValue = elements[rightIndex];
            rightValue2 = (String)sync.elementAt(rightIndex);
            while ((more <= rightIndex) && (rightValue > pivotValue))
            {
                less = rightIndex;
                rightIndex--;
                rightValue = elements[rightIndex];
                rightValue2 = (String)sync.elementAt(rightIndex);
            }

            // swap the two elements
            if (leftIndex == rightIndex)
                more = leftIndex;
            else if ((leftIndex < rightIndex) && (leftValue >= rightValue))
            {
                // As in the string version, equal keys are swapped and sync is moved in step with
                // elements.
                swap = leftValue;
                swap2 = leftValue2;
                elements[leftIndex] = rightValue;
                sync.setElementAt(rightValue2, leftIndex);
                elements[rightIndex] = swap;
                sync.setElementAt(swap2, rightIndex);
                less = rightIndex;
                more = leftIndex;
                leftIndex++;
                rightIndex--;
            }
        }
        if (lowIndex < more)
            quickSort(elements, lowIndex, more, sync);
        if (less < highIndex)
            quickSort(elements, less, highIndex, sync);
    }
}

using System;
using java.util;

public class Search
{
/// Performs a binary search on a sorted vector returning the index in the vector containing the element,
/// or returns -1 (no such element found)
/// @param item searches for item in the vector
/// @param vector the sorted vector to search in for the string
/// @return the index in the vector, returns -1 if the string couldn't be found

    public static int binarySearch(string item, Vector v)
    {
    	if (v == null || item == null) 
    	{
    	    throw new java.lang.IllegalArgumentException("null arg");
    	}

    	int low = 0;
    	// An empty vector gives high = -1, so the loop is skipped and -1 is returned.
    	int high = v.size() - 1;

    	while (low <= high) 
    	{
    	    int mid = (low + high) / 2;

    	    // binarySearch() does NOT invoke the equals() method
    	    int cmp = String.CompareOrdinal(item, v.elementAt(mid).ToString());

    	    // The vector must be sorted by ordinal order of ToString, the order Sort.quickSort
    	    // uses. With duplicates, any matching index may be returned.
    	    if (cmp < 0) 
    	    {
    	        high = mid - 1;
    	    }
    	    else if (cmp > 0) 
    	    {
    	        low = mid + 1;
    	    } 
    	    else 
    	    {
    	        return mid;
    	    }
    	}
    	return - 1;
    }
}

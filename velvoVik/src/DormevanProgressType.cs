/*
 * Global enum, outside any namespace, choosing one of two progress styles.
 */
using System;

public enum DormevanProgressType { 
    Moving,//бегунок который движется между начала и концом
    Progress //бегунок заполняющийся слева на право
}

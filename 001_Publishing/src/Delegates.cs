/*
 * Declares the delegate signatures used for events and callbacks. Public handlers take a sender
 * plus one argument, while internal callbacks take a single state object.
 */
using System;
using System.Collections;

public delegate void NotifyHandler(object sender, EventArgs e);

internal delegate void PairCallback(object first, object second);

internal delegate void ActionCallback(object state);

public delegate void ItemEventHandler(object sender, RecordRow row);

public delegate void RecordEventHandler(object sender, object host);

public delegate void ArgumentsEventHandler(object sender, RecordCancelEventArgs e);

internal delegate void SignalCallback(object state);

public delegate void ChangedEventHandler(object sender, EventArgs e);

public delegate void MessageEventHandler(object sender, object message);

internal delegate void StatusCallback(object state);

/// <summary>
/// Unlike the other delegates, this one returns a value: a Hashtable for the given source object.
/// </summary>
internal delegate Hashtable TableProvider(object source);

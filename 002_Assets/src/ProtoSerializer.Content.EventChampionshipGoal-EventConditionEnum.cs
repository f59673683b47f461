/*
 * Reads and writes the championship goal and target messages and the condition enum through
 * protobuf-net's ProtoReader and ProtoWriter, as static overloads on the ProtoSerializer type
 * model. Reading a target walks its field headers and hands each goal sub-message to the goal
 * reader, which in turn hands its place field to the MinMaxProto overload. Writing a target runs
 * the other way through the per-element Write overloads. Every nested message is bracketed by
 * StartSubItem and EndSubItem on the same reader or writer. Unrecognised fields are kept as
 * extension data on the instance.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel {
	/// <summary>
	/// Builds a goal from the current message or merges into one. If the caller passes an existing
	/// instance, each field read overwrites that instance's value; otherwise an instance is created
	/// on the first field seen. Field numbers 1 to 6 match the ProtoMember numbers on the goal's
	/// properties, so renumbering either side breaks decoding.
	/// </summary>
	private static EventChampionshipGoalProto Read(EventChampionshipGoalProto instance, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Fields may arrive in any order, and a repeated scalar field simply overwrites the
		// earlier value.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				// The instance is created lazily, so merging into a caller-supplied object never
				// allocates. NoteObject registers the new object with the reader as soon as it is
				// created, and every branch below repeats this guard.
				if (instance == null)
				{
					instance = new EventChampionshipGoalProto();
					ProtoReader.NoteObject(instance, reader);
				}
				bool boolValue = reader.ReadBoolean();
				instance.bestOf = boolValue;
				instance.bestOfSpecified = true;
			}
			else if (field == 2)
			{
				if (instance == null)
				{
					instance = new EventChampionshipGoalProto();
					ProtoReader.NoteObject(instance, reader);
				}
				string idValue = reader.ReadString();
				// When ReadString gives null the earlier id is kept, yet idSpecified is still set,
				// so a field present on the wire always counts as specified.
				if (idValue != null)
				{
					instance.id = idValue;
				}
				instance.idSpecified = true;
			}
			else if (field == 3)
			{
				if (instance == null)
				{
					instance = new EventChampionshipGoalProto();
					ProtoReader.NoteObject(instance, reader);
				}
				// limit is read as a signed 32-bit varint: a wire value of 25 sets limit to 25,
				// and the setter also raises limitSpecified.
				int intValue = reader.ReadInt32();
				instance.limit = intValue;
				instance.limitSpecified = true;
			}
			else if (field == 4)
			{
				if (instance == null)
				{
					instance = new EventChampionshipGoalProto();
					ProtoReader.NoteObject(instance, reader);
				}
				// place is a length-delimited sub-message, and StartSubItem limits the reader to
				// its bytes. Passing the current instance.place lets a second occurrence of field
				// 4 merge into the earlier MinMaxProto instead of replacing it.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				MinMaxProto minMaxProto = Read(instance.place, reader);
				ProtoReader.EndSubItem(token, reader);
				// A null result leaves place as it was. This field has no specified flag, so its
				// presence shows only as place being non-null.
				if (minMaxProto != null)
				{
					instance.place = minMaxProto;
				}
			}
			else if (field == 5)
			{
				if (instance == null)
				{
					instance = new EventChampionshipGoalProto();
					ProtoReader.NoteObject(instance, reader);
				}
				// points is decoded the same way as limit and likewise raises its own specified
				// flag.
				int intValue = reader.ReadInt32();
				instance.points = intValue;
				instance.pointsSpecified = true;
			}
			else if (field == 6)
			{
				if (instance == null)
				{
					instance = new EventChampionshipGoalProto();
					ProtoReader.NoteObject(instance, reader);
				}
				// translationId follows the same rule as id: a null string keeps the previous
				// value but still marks the field specified.
				string translationIdValue = reader.ReadString();
				if (translationIdValue != null)
				{
					instance.translationId = translationIdValue;
				}
				instance.translationIdSpecified = true;
			}
			else
			{
				if (instance == null)
				{
					instance = new EventChampionshipGoalProto();
					ProtoReader.NoteObject(instance, reader);
				}
				// Any field number other than 1 to 6, such as a field 7 in newer content, is
				// stored in the instance's extension data rather than discarded.
				reader.AppendExtensionData(instance);
			}
		}
		// An empty sub-message yields no headers at all, so this guard returns a fresh,
		// all-default goal rather than null, and callers can add the result to a list without a
		// null check.
		if (instance == null)
		{
			instance = new EventChampionshipGoalProto();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes a target's fields in field-number order: each condition as field 1, each goal as
	/// field 2, then id as field 3, then any extension data kept from an earlier read.
	/// </summary>
	private static void Write(EventChampionshipTargetProto instance, ProtoWriter writer)
	{
		// Only the exact target type is accepted. An instance of a subclass makes
		// ThrowUnexpectedSubtype throw, since the fields written below describe this class alone.
		if (instance.GetType() != typeof(EventChampionshipTargetProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EventChampionshipTargetProto), instance.GetType());
		}
		List<EventConditionProto> conditions = instance.conditions;
		// A null list writes nothing, and neither does an empty one. On a fresh read, both cases
		// come back as the empty list the target's field initializer creates.
		if (conditions != null)
		{
			List<EventConditionProto>.Enumerator conditionEnumerator = conditions.GetEnumerator();
			while (conditionEnumerator.MoveNext())
			{
				EventConditionProto condition = conditionEnumerator.Current;
				// Each element gets its own field-1 header with WireType.String, the
				// length-delimited wire type. StartSubItem opens the nested message and EndSubItem
				// closes it once the nested Write has emitted the condition's bytes. A list of
				// three conditions thus produces three separate field-1 entries.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken conditionToken = ProtoWriter.StartSubItem(condition, writer);
				Write(condition, writer);
				ProtoWriter.EndSubItem(conditionToken, writer);
			}
		}
		List<EventChampionshipGoalProto> goals = instance.goals;
		if (goals != null)
		{
			List<EventChampionshipGoalProto>.Enumerator goalEnumerator = goals.GetEnumerator();
			while (goalEnumerator.MoveNext())
			{
				EventChampionshipGoalProto goal = goalEnumerator.Current;
				// Goals use the same per-element scheme under field 2, written after all
				// conditions, and the goal Write overload produces each goal's bytes.
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken goalToken = ProtoWriter.StartSubItem(goal, writer);
				Write(goal, writer);
				ProtoWriter.EndSubItem(goalToken, writer);
			}
		}
		// id is written only when the specified flag is set and the string is non-null. A target
		// whose id was never assigned omits field 3 entirely, and reading it back leaves
		// idSpecified false.
		if (instance.idSpecified)
		{
			string id = instance.id;
			if (id != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(id, writer);
			}
		}
		// Extension data goes last, so unknown fields captured on read are emitted again after the
		// known ones.
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Fills a target from the current message or sub-item, merging into a supplied instance or
	/// creating one on the first field. Repeated condition and goal entries are appended to the
	/// lists the instance already holds.
	/// </summary>
	private static EventChampionshipTargetProto Read(EventChampionshipTargetProto instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (instance == null)
				{
					instance = new EventChampionshipTargetProto();
					ProtoReader.NoteObject(instance, reader);
				}
				List<EventConditionProto> conditions = instance.conditions;
				if (conditions == null)
				{
					conditions = new List<EventConditionProto>();
				}
				// FieldNumber is captured so the do-while can keep consuming consecutive entries
				// of the same field. TryReadFieldHeader reads the next header only when it
				// matches, so for entries tagged 1, 1, 2 the loop adds two conditions and leaves
				// field 2 for the outer loop.
				int conditionField = reader.FieldNumber;
				do
				{
					List<EventConditionProto> conditionList = conditions;
					SubItemToken conditionToken = ProtoReader.StartSubItem(reader);
					// Each condition is read into a new object, with null passed as the instance,
					// inside its own sub-item bounds, and then appended. Earlier list contents are
					// kept, so reading into an existing target adds to its conditions.
					EventConditionProto condition = Read((EventConditionProto)null, reader);
					ProtoReader.EndSubItem(conditionToken, reader);
					conditionList.Add(condition);
				}
				while (reader.TryReadFieldHeader(conditionField));
			}
			else if (field == 2)
			{
				if (instance == null)
				{
					instance = new EventChampionshipTargetProto();
					ProtoReader.NoteObject(instance, reader);
				}
				List<EventChampionshipGoalProto> goals = instance.goals;
				if (goals == null)
				{
					goals = new List<EventChampionshipGoalProto>();
				}
				// Goals repeat the same pattern under field 2, each read by the goal overload
				// above. That overload never returns null, so the list gains one goal per entry
				// even when an entry's sub-message is empty.
				int goalField = reader.FieldNumber;
				do
				{
					List<EventChampionshipGoalProto> goalList = goals;
					SubItemToken goalToken = ProtoReader.StartSubItem(reader);
					EventChampionshipGoalProto goal = Read((EventChampionshipGoalProto)null, reader);
					ProtoReader.EndSubItem(goalToken, reader);
					goalList.Add(goal);
				}
				while (reader.TryReadFieldHeader(goalField));
			}
			else if (field == 3)
			{
				if (instance == null)
				{
					instance = new EventChampionshipTargetProto();
					ProtoReader.NoteObject(instance, reader);
				}
				// As in the goal reader, a null string keeps the previous id, but the field is
				// still marked specified.
				string idValue = reader.ReadString();
				if (idValue != null)
				{
					instance.id = idValue;
				}
				instance.idSpecified = true;
			}
			else
			{
				if (instance == null)
				{
					instance = new EventChampionshipTargetProto();
					ProtoReader.NoteObject(instance, reader);
				}
				// Unrecognised field numbers are stored as extension data, which the target Write
				// appends back at the end.
				reader.AppendExtensionData(instance);
			}
		}
		// With no fields at all the method still returns a new, empty target whose lists are the
		// empty ones its field initializers create.
		if (instance == null)
		{
			instance = new EventChampionshipTargetProto();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes the condition enum as field 1 with the varint wire type, mapping each member to a
	/// fixed number through the nested comparisons below. The header is emitted before the member
	/// is checked.
	/// </summary>
	private static void Write(EventConditionEnumProto instance, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// The chain tests members in ascending order of their wire number, so the innermost
		// branches hold the highest numbers. DUEL gives 0, FISHERY 2 and EC_FISH_PROBABILITY 3,
		// and so on up to PERK_ROD_DAMAGE at 42; no member is given 1.
		if (instance != EventConditionEnumProto.DUEL)
		{
			if (instance != EventConditionEnumProto.FISHERY)
			{
				if (instance != EventConditionEnumProto.EC_FISH_PROBABILITY)
				{
					if (instance != EventConditionEnumProto.FISH_RARITY)
					{
						if (instance != EventConditionEnumProto.FISH_WEIGHT)
						{
							if (instance != EventConditionEnumProto.GEAR)
							{
								if (instance != EventConditionEnumProto.EC_POINTS)
								{
									if (instance != EventConditionEnumProto.ROD_DAMAGE)
									{
										if (instance != EventConditionEnumProto.STARS)
										{
											if (instance != EventConditionEnumProto.SURRENDED)
											{
												if (instance != EventConditionEnumProto.TOTAL_WIN)
												{
													if (instance != EventConditionEnumProto.WEIGHT_BIGGER)
													{
														if (instance != EventConditionEnumProto.WEIGHT_SMALLER)
														{
															if (instance != EventConditionEnumProto.BOOSTER_ID)
															{
																if (instance != EventConditionEnumProto.BUFF_ID)
																{
																	if (instance != EventConditionEnumProto.RESOURCE_NAME)
																	{
																		if (instance != EventConditionEnumProto.ROD_FISHERY)
																		{
																			if (instance != EventConditionEnumProto.ROD_LEVEL)
																			{
																				if (instance != EventConditionEnumProto.ROD_TAG)
																				{
																					if (instance != EventConditionEnumProto.ROD_PROPERTY_ID)
																					{
																						if (instance != EventConditionEnumProto.ROD_PROPERTY_VALUE)
																						{
																							if (instance != EventConditionEnumProto.ROD_ID)
																							{
																								if (instance != EventConditionEnumProto.EC_DUEL_RESULT)
																								{
																									if (instance != EventConditionEnumProto.TAG)
																									{
																										if (instance != EventConditionEnumProto.LURE_RARITY)
																										{
																											if (instance != EventConditionEnumProto.CRITICAL_STRIKE)
																											{
																												if (instance != EventConditionEnumProto.FISH_ID)
																												{
																													if (instance != EventConditionEnumProto.MIN_STREAK)
																													{
																														if (instance != EventConditionEnumProto.MAX_STREAK)
																														{
																															if (instance != EventConditionEnumProto.LURE_ID)
																															{
																																if (instance != EventConditionEnumProto.PERK_ID)
																																{
																																	if (instance != EventConditionEnumProto.CHEST_LEVEL)
																																	{
																																		if (instance != EventConditionEnumProto.WORST_PLACE)
																																		{
																																			if (instance != EventConditionEnumProto.BEST_PLACE)
																																			{
																																				if (instance != EventConditionEnumProto.LURE_LVL)
																																				{
																																					if (instance != EventConditionEnumProto.CHALLENGE_ID)
																																					{
																																						if (instance != EventConditionEnumProto.PERK_COMPETITION)
																																						{
																																							if (instance != EventConditionEnumProto.PERK_RARITY)
																																							{
																																								if (instance != EventConditionEnumProto.PERK_FISH)
																																								{
																																									if (instance != EventConditionEnumProto.PERK_FISH_PROBABILITY)
																																									{
																																										if (instance != EventConditionEnumProto.PERK_FISH_WEIGHT)
																																										{
																																											if (instance != EventConditionEnumProto.PERK_ROD_DAMAGE)
																																											{
																																												// A value matching none of the tested members
																																												// reaches ThrowEnumException, which raises an error
																																												// through the writer instead of writing a number.
																																												ProtoWriter.ThrowEnumException(writer, instance);
																																											}
																																											else
																																											{
																																												// PERK_ROD_DAMAGE is the last member tested and the
																																												// only one written as 42.
																																												ProtoWriter.WriteInt32(42, writer);
																																											}
																																										}
																																										else
																																										{
																																											ProtoWriter.WriteInt32(41, writer);
																																										}
																																									}
																																									else
																																									{
																																										ProtoWriter.WriteInt32(40, writer);
																																									}
																																								}
																																								else
																																								{
																																									ProtoWriter.WriteInt32(39, writer);
																																								}
																																							}
																																							else
																																							{
																																								ProtoWriter.WriteInt32(38, writer);
																																							}
																																						}
																																						else
																																						{
																																							ProtoWriter.WriteInt32(37, writer);
																																						}
																																					}
																																					else
																																					{
																																						ProtoWriter.WriteInt32(36, writer);
																																					}
																																				}
																																				else
																																				{
																																					ProtoWriter.WriteInt32(35, writer);
																																				}
																																			}
																																			else
																																			{
																																				ProtoWriter.WriteInt32(34, writer);
																																			}
																																		}
																																		else
																																		{
																																			ProtoWriter.WriteInt32(33, writer);
																																		}
																																	}
																																	else
																																	{
																																		ProtoWriter.WriteInt32(32, writer);
																																	}
																																}
																																else
																																{
																																	ProtoWriter.WriteInt32(31, writer);
																																}
																															}
																															else
																															{
																																ProtoWriter.WriteInt32(30, writer);
																															}
																														}
																														else
																														{
																															ProtoWriter.WriteInt32(29, writer);
																														}
																													}
																													else
																													{
																														ProtoWriter.WriteInt32(28, writer);
																													}
																												}
																												else
																												{
																													ProtoWriter.WriteInt32(27, writer);
																												}
																											}
																											else
																											{
																												ProtoWriter.WriteInt32(26, writer);
																											}
																										}
																										else
																										{
																											ProtoWriter.WriteInt32(25, writer);
																										}
																									}
																									else
																									{
																										ProtoWriter.WriteInt32(24, writer);
																									}
																								}
																								else
																								{
																									ProtoWriter.WriteInt32(23, writer);
																								}
																							}
																							else
																							{
																								ProtoWriter.WriteInt32(22, writer);
																							}
																						}
																						else
																						{
																							ProtoWriter.WriteInt32(21, writer);
																						}
																					}
																					else
																					{
																						ProtoWriter.WriteInt32(20, writer);
																					}
																				}
																				else
																				{
																					ProtoWriter.WriteInt32(19, writer);
																				}
																			}
																			else
																			{
																				ProtoWriter.WriteInt32(18, writer);
																			}
																		}
																		else
																		{
																			// Worked case: ROD_FISHERY fails the sixteen earlier
																			// tests, from DUEL through RESOURCE_NAME, and is
																			// written as 17, the number the Read below maps back
																			// to ROD_FISHERY.
																			ProtoWriter.WriteInt32(17, writer);
																		}
																	}
																	else
																	{
																		ProtoWriter.WriteInt32(16, writer);
																	}
																}
																else
																{
																	ProtoWriter.WriteInt32(15, writer);
																}
															}
															else
															{
																ProtoWriter.WriteInt32(14, writer);
															}
														}
														else
														{
															ProtoWriter.WriteInt32(13, writer);
														}
													}
													else
													{
														ProtoWriter.WriteInt32(12, writer);
													}
												}
												else
												{
													ProtoWriter.WriteInt32(11, writer);
												}
											}
											else
											{
												ProtoWriter.WriteInt32(10, writer);
											}
										}
										else
										{
											ProtoWriter.WriteInt32(9, writer);
										}
									}
									else
									{
										ProtoWriter.WriteInt32(8, writer);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(7, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(6, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(5, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(4, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(3, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			// DUEL, the first member tested, is written as 0.
			ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Reads a varint and maps it back to a member, inverting the Write mapping above. The value is
	/// read directly, with no field header of its own. The incoming instance argument is not
	/// consulted, so the result depends only on the number read.
	/// </summary>
	private static EventConditionEnumProto Read(EventConditionEnumProto instance, ProtoReader reader)
	{
		// result starts at the default, the member whose underlying value is 0, and changes only
		// in the branch that matches the number read.
		EventConditionEnumProto result = default(EventConditionEnumProto);
		int value = reader.ReadInt32();
		// Checks run from 0 upward. A wire value of 7 passes the tests for 0 and 2 through 6 and
		// sets EC_POINTS, matching the 7 that Write emits for that member.
		if (value != 0)
		{
			if (value != 2)
			{
				if (value != 3)
				{
					if (value != 4)
					{
						if (value != 5)
						{
							if (value != 6)
							{
								if (value != 7)
								{
									if (value != 8)
									{
										if (value != 9)
										{
											if (value != 10)
											{
												if (value != 11)
												{
													if (value != 12)
													{
														if (value != 13)
														{
															if (value != 14)
															{
																if (value != 15)
																{
																	if (value != 16)
																	{
																		if (value != 17)
																		{
																			if (value != 18)
																			{
																				if (value != 19)
																				{
																					if (value != 20)
																					{
																						if (value != 21)
																						{
																							if (value != 22)
																							{
																								if (value != 23)
																								{
																									if (value != 24)
																									{
																										if (value != 25)
																										{
																											if (value != 26)
																											{
																												if (value != 27)
																												{
																													if (value != 28)
																													{
																														if (value != 29)
																														{
																															if (value != 30)
																															{
																																if (value != 31)
																																{
																																	if (value != 32)
																																	{
																																		if (value != 33)
																																		{
																																			if (value != 34)
																																			{
																																				if (value != 35)
																																				{
																																					if (value != 36)
																																					{
																																						if (value != 37)
																																						{
																																							if (value != 38)
																																							{
																																								if (value != 39)
																																								{
																																									if (value != 40)
																																									{
																																										if (value != 41)
																																										{
																																											if (value != 42)
																																											{
																																												// Any number outside 0 and 2 to 42 reaches
																																												// ThrowEnumException with the enum type and the
																																												// unmatched value. This includes 1 and all negative
																																												// values.
																																												reader.ThrowEnumException(typeof(EventConditionEnumProto), value);
																																											}
																																											else
																																											{
																																												// 42 is the highest number accepted and maps to
																																												// PERK_ROD_DAMAGE.
																																												result = EventConditionEnumProto.PERK_ROD_DAMAGE;
																																											}
																																										}
																																										else
																																										{
																																											result = EventConditionEnumProto.PERK_FISH_WEIGHT;
																																										}
																																									}
																																									else
																																									{
																																										result = EventConditionEnumProto.PERK_FISH_PROBABILITY;
																																									}
																																								}
																																								else
																																								{
																																									result = EventConditionEnumProto.PERK_FISH;
																																								}
																																							}
																																							else
																																							{
																																								result = EventConditionEnumProto.PERK_RARITY;
																																							}
																																						}
																																						else
																																						{
																																							result = EventConditionEnumProto.PERK_COMPETITION;
																																						}
																																					}
																																					else
																																					{
																																						result = EventConditionEnumProto.CHALLENGE_ID;
																																					}
																																				}
																																				else
																																				{
																																					result = EventConditionEnumProto.LURE_LVL;
																																				}
																																			}
																																			else
																																			{
																																				result = EventConditionEnumProto.BEST_PLACE;
																																			}
																																		}
																																		else
																																		{
																																			result = EventConditionEnumProto.WORST_PLACE;
																																		}
																																	}
																																	else
																																	{
																																		result = EventConditionEnumProto.CHEST_LEVEL;
																																	}
																																}
																																else
																																{
																																	result = EventConditionEnumProto.PERK_ID;
																																}
																															}
																															else
																															{
																																result = EventConditionEnumProto.LURE_ID;
																															}
																														}
																														else
																														{
																															result = EventConditionEnumProto.MAX_STREAK;
																														}
																													}
																													else
																													{
																														result = EventConditionEnumProto.MIN_STREAK;
																													}
																												}
																												else
																												{
																													result = EventConditionEnumProto.FISH_ID;
																												}
																											}
																											else
																											{
																												result = EventConditionEnumProto.CRITICAL_STRIKE;
																											}
																										}
																										else
																										{
																											result = EventConditionEnumProto.LURE_RARITY;
																										}
																									}
																									else
																									{
																										result = EventConditionEnumProto.TAG;
																									}
																								}
																								else
																								{
																									result = EventConditionEnumProto.EC_DUEL_RESULT;
																								}
																							}
																							else
																							{
																								result = EventConditionEnumProto.ROD_ID;
																							}
																						}
																						else
																						{
																							result = EventConditionEnumProto.ROD_PROPERTY_VALUE;
																						}
																					}
																					else
																					{
																						result = EventConditionEnumProto.ROD_PROPERTY_ID;
																					}
																				}
																				else
																				{
																					result = EventConditionEnumProto.ROD_TAG;
																				}
																			}
																			else
																			{
																				result = EventConditionEnumProto.ROD_LEVEL;
																			}
																		}
																		else
																		{
																			result = EventConditionEnumProto.ROD_FISHERY;
																		}
																	}
																	else
																	{
																		result = EventConditionEnumProto.RESOURCE_NAME;
																	}
																}
																else
																{
																	result = EventConditionEnumProto.BUFF_ID;
																}
															}
															else
															{
																result = EventConditionEnumProto.BOOSTER_ID;
															}
														}
														else
														{
															result = EventConditionEnumProto.WEIGHT_SMALLER;
														}
													}
													else
													{
														result = EventConditionEnumProto.WEIGHT_BIGGER;
													}
												}
												else
												{
													result = EventConditionEnumProto.TOTAL_WIN;
												}
											}
											else
											{
												result = EventConditionEnumProto.SURRENDED;
											}
										}
										else
										{
											result = EventConditionEnumProto.STARS;
										}
									}
									else
									{
										result = EventConditionEnumProto.ROD_DAMAGE;
									}
								}
								else
								{
									result = EventConditionEnumProto.EC_POINTS;
								}
							}
							else
							{
								result = EventConditionEnumProto.GEAR;
							}
						}
						else
						{
							result = EventConditionEnumProto.FISH_WEIGHT;
						}
					}
					else
					{
						result = EventConditionEnumProto.FISH_RARITY;
					}
				}
				else
				{
					result = EventConditionEnumProto.EC_FISH_PROBABILITY;
				}
			}
			else
			{
				result = EventConditionEnumProto.FISHERY;
			}
		}
		else
		{
			// 0 maps to DUEL, the same member that Write encodes as 0.
			result = EventConditionEnumProto.DUEL;
		}
		// Reached with a mapped member only after one of the listed numbers matched, since the
		// unmatched branch raises an enum exception.
		return result;
	}
}

/*
 * Stand-in for IDR_DailingRule_Dll_vc.dll (IDR dial rule), built as libIDR_DailingRule_Dll_vc.so.
 * Called by UI_TM_D_Base, UI_TM_D_LinkMan, UI_TM_D_RcvGID (MiteDor, Cdecl) and MidaVel.
 *
 * The real number plan is not known; this is a reversible plan of the stand-in's own within the
 * ID ranges the callers name (individual 700001-900000, group 900001-16777213, all call 16777214)
 * and keeping the pair "21188101" <-> 777698:
 *   - a dial string is 8 decimal digits N; its sixth digit gives the kind: 9 = group (kind 3),
 *     any other = individual (kind 2).
 *   - individual ID = N - 20410403, group ID = N - 20000000, each valid only inside its range,
 *     so an ID alone tells its kind.
 *   - "*1961" is the all call, ID 16777214, kind 9.
 */
#include <stdlib.h>
#include <string.h>

#define IDR_ALLCALL_ID  16777214
#define IDR_ALLCALL_STR "*1961"
#define IDR_KIND_IND    2
#define IDR_KIND_GRP    3
#define IDR_KIND_ALL    9
#define IDR_IND_MIN     700001
#define IDR_IND_MAX     900000
#define IDR_GRP_MAX     16777213
#define IDR_IND_OFFSET  20410403
#define IDR_GRP_OFFSET  20000000

/* The caller's char array carries no terminator: at most 9 chars are read, up to the first
 * char that is not part of a dial string. An empty array arrives as NULL. */
static int read_dial_string(const char *in, char *out)
{
	int n = 0;

	while (in != NULL && n < 9 && ((in[n] >= '0' && in[n] <= '9') || (n == 0 && in[n] == '*')))
	{
		out[n] = in[n];
		n++;
	}
	out[n] = 0;
	return n;
}

static int is_group_number(long num)
{
	return (num / 100) % 10 == 9;
}

/* Dial string -> 24-bit ID; 0 when the string is not valid. *pType and *pIG get the kind. */
int DailingRule_IDR_Str_Hex_Dll(const char *pInNumbe, unsigned char *pType, unsigned char *pIG)
{
	char s[10];
	int n = read_dial_string(pInNumbe, s);
	long num, id;
	unsigned char kind;

	if (n == 5 && strcmp(s, IDR_ALLCALL_STR) == 0)
	{
		*pType = IDR_KIND_ALL;
		*pIG = IDR_KIND_ALL;
		return IDR_ALLCALL_ID;
	}
	if (n != 8 || s[0] == '*')
	{
		return 0;
	}
	num = strtol(s, NULL, 10);
	if (is_group_number(num))
	{
		kind = IDR_KIND_GRP;
		id = num - IDR_GRP_OFFSET;
		if (id <= IDR_IND_MAX || id > IDR_GRP_MAX)
		{
			return 0;
		}
	}
	else
	{
		kind = IDR_KIND_IND;
		id = num - IDR_IND_OFFSET;
		if (id < IDR_IND_MIN || id > IDR_IND_MAX)
		{
			return 0;
		}
	}
	*pType = kind;
	*pIG = kind;
	return (int)id;
}

/* 24-bit ID -> 8 ASCII digits in pNumOut (no terminator); returns the ID's kind, 0 when the ID
 * is not in the plan. The kind the caller passes is not needed: the ID tells it. */
unsigned char DailingRule_IDR_Hex_Str_Dll(int ulNum, unsigned char ucI_G, unsigned char *pNumOut)
{
	long num;
	unsigned char kind;
	int i;

	(void)ucI_G;
	if (ulNum == IDR_ALLCALL_ID)
	{
		memcpy(pNumOut, IDR_ALLCALL_STR, 5);
		return IDR_KIND_ALL;
	}
	if (ulNum >= IDR_IND_MIN && ulNum <= IDR_IND_MAX)
	{
		kind = IDR_KIND_IND;
		num = ulNum + IDR_IND_OFFSET;
	}
	else if (ulNum > IDR_IND_MAX && ulNum <= IDR_GRP_MAX)
	{
		kind = IDR_KIND_GRP;
		num = ulNum + IDR_GRP_OFFSET;
	}
	else
	{
		return 0;
	}
	if (is_group_number(num) != (kind == IDR_KIND_GRP))
	{
		return 0;
	}
	for (i = 7; i >= 0; i--)
	{
		pNumOut[i] = (unsigned char)('0' + num % 10);
		num /= 10;
	}
	return kind;
}

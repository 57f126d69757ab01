/*
 * Stand-in for G729_vc_dll.dll (G.729A vocoder), built as libG729_vc_dll.so.
 * Called by UI_DM_CWID (MiteDor, Cdecl): one frame is 10 ms = 80 samples of 8 kHz 16-bit PCM
 * <-> 10 bytes of G.729A code, handed over as 5 Int16. The coding is done by Debian's libbcg729.
 */
#include <stdint.h>
#include <string.h>
#include <bcg729/encoder.h>
#include <bcg729/decoder.h>

#define G729_FRAME_SAMPLES 80
#define G729_FRAME_BYTES   10

static bcg729EncoderChannelContextStruct *encoder;
static bcg729DecoderChannelContextStruct *decoder;

void G729A_Vocoder_init_EnCode(void)
{
	if (encoder != NULL)
	{
		closeBcg729EncoderChannel(encoder);
	}
	encoder = initBcg729EncoderChannel(0);
}

/* pVoiceIn: 80 samples; pCodeOut: 5 Int16 that take the 10 code bytes in stream order. */
void G729A_Vocoder_EnCode(const int16_t *pVoiceIn, int16_t *pCodeOut)
{
	uint8_t code[G729_FRAME_BYTES];
	uint8_t len = 0;

	bcg729Encoder(encoder, pVoiceIn, code, &len);
	memset(pCodeOut, 0, G729_FRAME_BYTES);
	memcpy(pCodeOut, code, len);
}

void G729A_Vocoder_init_DeCode(void)
{
	if (decoder != NULL)
	{
		closeBcg729DecoderChannel(decoder);
	}
	decoder = initBcg729DecoderChannel();
}

/* pDecodeIn: 5 Int16 holding the 10 code bytes; pVoiceOut: 80 samples. */
void G729A_Vocoder_Decode(const int16_t *pDecodeIn, int16_t *pVoiceOut)
{
	bcg729Decoder(decoder, (const uint8_t *)pDecodeIn, G729_FRAME_BYTES, 0, 0, 0, pVoiceOut);
}
